/*
 * Sets PARKOVKA_FINISH when the player is inside, at any speed, unless a finish or failure is
 * flagged.
 */
using UnityEngine;

public class finish_check2 : MonoBehaviour {
	void  OnTriggerStay ( Collider  car2  ){
		
		if (car2.gameObject.tag == "PLAYER" && GAME_MANAGER.PARKOVKA_FINISH == 0 && GAME_MANAGER.PARKOVKA_FALIED == 0 ) {
			GAME_MANAGER.PARKOVKA_FINISH = 1;
			
			Debug.Log ("FINISH");	}
		
	}
}
