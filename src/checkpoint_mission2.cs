/*
 * Adds 0.1 to the attention timer and destroys itself when the player car enters, at any speed.
 */
using UnityEngine;

public class checkpoint_mission2 : MonoBehaviour {
	public AudioClip FIND;
	void  OnTriggerEnter ( Collider  car2  ){
 if (car2.gameObject.tag == "PLAYER" )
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
