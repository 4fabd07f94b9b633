/*
 * Sets MISSION_MANAGER2.ZADANIE_COMPLETE once the player car stays in this trigger below speed 1.
 */
using UnityEngine;

public class finish_check5 : MonoBehaviour {
	void  OnTriggerStay ( Collider  car2  ){
		
		if (car2.gameObject.tag == "PLAYER" && RCCCarControllerV2.my_speed < 1.0f  && MISSION_MANAGER2.ZADANIE_COMPLETE == 0) {
			MISSION_MANAGER2.ZADANIE_COMPLETE = 1;
			
			Debug.Log ("FINISH");	}
		
	}
}
