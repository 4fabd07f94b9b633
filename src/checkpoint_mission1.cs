/*
 * A player entering faster than 119 adds 0.1 to the attention timer once.
 */
using UnityEngine;

public class checkpoint_mission1 : MonoBehaviour {
	public AudioClip FIND;
	void  OnTriggerEnter ( Collider  car2  ){
 if (car2.gameObject.tag == "PLAYER" && RCCCarControllerV2.my_speed > 119f)
{


	if(FIND){
	AudioSource.PlayClipAtPoint(FIND, Camera.main.transform.localPosition);
	}
	// Destroy waits for the end of the frame, so the timer still grows.
	Destroy(gameObject);
	ATTENTION_TIMER.attention_timer += 0.1f;
		Debug.Log (ATTENTION_TIMER.attention_timer);

		}
				

	}
}
