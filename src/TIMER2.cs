/*
 * Counts down a drift round and grades it. The display shows 9999 until the car first goes faster
 * than speed 1, and the count then runs from SEC_ID+1 down to 0. At 0 it sets a DRIFT_FINISH tier
 * or DRIFT_FALIED from DRIFT_SCORES.TOTAL_score.
 */
using UnityEngine;
using UnityEngine.UI;

public class TIMER2 : MonoBehaviour {

	public static int SEC_ID;
	public static float sec;
	private int STARTED;
	
	void Start()
	{
		STARTED = 0;
		sec = 9999;
		GAME_MANAGER.PARKOVKA_FINISH = 0;
		GAME_MANAGER.RACING_FALIED = 0;
		GAME_MANAGER.RACING_FINISH = 0;
		GAME_MANAGER.DRIFT_FALIED = 0;
		GAME_MANAGER.DRIFT_FINISH = 0;
	}

	void LateUpdate(){
		if (sec ==0&GAME_MANAGER.DRIFT_FALIED == 0&GAME_MANAGER.DRIFT_FINISH == 0) {
			// The tier checks run 3, 2, 1 and each overwrites the last, so the last one met wins:
			// a score that clears every threshold ends at 1.
			if (DRIFT_SCORES.TOTAL_score >= GAME_MANAGER.PARKOVKA_3_TIME_) {
				GAME_MANAGER.DRIFT_FINISH =3;
			}
			if (DRIFT_SCORES.TOTAL_score >= GAME_MANAGER.PARKOVKA_2_TIME_) {
				GAME_MANAGER.DRIFT_FINISH =2;
			}
			if (DRIFT_SCORES.TOTAL_score >= GAME_MANAGER.PARKOVKA_1_TIME_) {
				GAME_MANAGER.DRIFT_FINISH =1;
			}
			if (DRIFT_SCORES.TOTAL_score < GAME_MANAGER.PARKOVKA_3_TIME_) {
				GAME_MANAGER.DRIFT_FALIED =1;
			}
		}
		if (Application.loadedLevel != 3 & STARTED==1& GAME_MANAGER.PARKOVKA_FINISH==0& GAME_MANAGER.PARKOVKA_FALIED == 0& GAME_MANAGER.DRIFT_FALIED == 0) {
			sec -= (Time.deltaTime);
		}
		// Anything below 1 snaps to exactly 0. This is what lets the float equality test sec == 0
		// above succeed on the next frame.
		if (sec <1) {
			sec = 0;
		}
		if (MENU_MANAGER.LANGUAGE == 1) {
			gameObject.GetComponent<Text>().text =""+ (int)sec + " секунд";
		}
		if (MENU_MANAGER.LANGUAGE == 0) {
			gameObject.GetComponent<Text>().text =""+ (int)sec + " second";
		}
		if (RCCCarControllerV2.my_speed > 1 & STARTED == 0) {
			// For example, SEC_ID 60 gives 61, which shows as 60 after the next frame's decrement.
			sec = SEC_ID+1;
			STARTED = 1;
		}
	}
}
