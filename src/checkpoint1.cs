/*
 * Doubles the drift score when the player enters faster than 50 with DRIFTING at 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class checkpoint1 : MonoBehaviour {
public AudioClip FIND;
	void  OnTriggerEnter ( Collider  car2  ){
 if (car2.gameObject.tag == "PLAYER" && RCCCarControllerV2.my_speed > 50f && DRIFT_SCORES.DRIFTING == 1)
{


	if(FIND){
	AudioSource.PlayClipAtPoint(FIND, Camera.main.transform.localPosition);
	}
 // The trigger stays alive, so each qualifying entry doubles the score again.
 DRIFT_SCORES.score *= 2f;
DRIFT_SCORES.ALPHA = 0.8f;

		}
				

	}
}
