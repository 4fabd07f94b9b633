/*
 * Sets PARKOVKA_FINISH when the player stops here below speed 1, unless a finish or failure is
 * already flagged.
 */
using UnityEngine;

public class finish_check : MonoBehaviour {
	void  OnTriggerStay ( Collider  car2  ){
		
		if (car2.gameObject.tag == "PLAYER" && GAME_MANAGER.PARKOVKA_FINISH == 0 && GAME_MANAGER.PARKOVKA_FALIED == 0 && RCCCarControllerV2.my_speed < 1.0f ) {
			GAME_MANAGER.PARKOVKA_FINISH = 1;

			Debug.Log ("FINISH");	}
		
	}
}
