using UnityEngine;
using UnityEngine.UI;

public class checkpoint_control : MonoBehaviour {
	public int ALL_CHECKOINTS;
	public static int CURRENT_CHECKPOINT;
	public static int ALL_DONE;
private int SND;
	void Start () {
		ALL_DONE = 0;
			CURRENT_CHECKPOINT = 0;
			gameObject.GetComponent<Text>().text = CURRENT_CHECKPOINT + "/" + ALL_CHECKOINTS;
		
	}
	
	// Update is called once per frame
	void LateUpdate () {
		
		if ( CURRENT_CHECKPOINT >= ALL_CHECKOINTS) {
			
			// The last checkpoint finishes the race (scene 3) or the rally (scene 6), once.
			if (ALL_DONE == 0 && Application.loadedLevel == 3) { GAME_MANAGER.RACING_FINISH = 1; }
			if (ALL_DONE == 0 && Application.loadedLevel == 6) { GAME_MANAGER.RALLY_FINISH = 1; }
			ALL_DONE = 1;
			CURRENT_CHECKPOINT = ALL_CHECKOINTS;
			}
		gameObject.GetComponent<Text>().text = CURRENT_CHECKPOINT + "/" + ALL_CHECKOINTS;
		

	
	}
}
