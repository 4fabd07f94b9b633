/*
 * Counts up elapsed seconds in level 5 once GAME_MANAGER.start__race_timer passes 3.5, and shows
 * whole seconds with a Russian label when LANGUAGE is 1 and an English one when it is 0. Awake
 * clears the shared race finish and fail flags.
 */
using UnityEngine;
using UnityEngine.UI;

public class TIMER3 : MonoBehaviour {

	public static int race_start;
	public static float sec;
	private int STARTED;
	void Awake ()
	{
		race_start =0;
		STARTED = 0;
		sec = 0;
		GAME_MANAGER.PARKOVKA_FINISH = 0;
		GAME_MANAGER.RACING_FALIED = 0;
		GAME_MANAGER.RACING_FINISH = 0;
	}

	void LateUpdate(){
		if (Application.loadedLevel == 5&& GAME_MANAGER.start__race_timer >3.5f ) {
			sec += (Time.deltaTime);
		}
		if (MENU_MANAGER.LANGUAGE == 1) {
			gameObject.GetComponent<Text>().text = ""+ (int)sec + " секунд";
		}
		if (MENU_MANAGER.LANGUAGE == 0) {
			gameObject.GetComponent<Text>().text = ""+ (int)sec + " second";
		}
	}
}
