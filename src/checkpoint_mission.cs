/*
 * Adds 0.1 to the shared attention timer, then destroys itself, when the player car enters faster
 * than 89.
 */
using UnityEngine;

public class checkpoint_mission : MonoBehaviour {
	public AudioClip FIND;
	void  OnTriggerEnter ( Collider  car2  ){
 if (car2.gameObject.tag == "PLAYER" && RCCCarControllerV2.my_speed > 89f)
{


	if(FIND){
	AudioSource.PlayClipAtPoint(FIND, Camera.main.transform.localPosition);
	}
		ATTENTION_TIMER.attention_timer += 0.1f;
		Debug.Log (ATTENTION_TIMER.attention_timer);
		Destroy(gameObject);

		}
				

	}
}
