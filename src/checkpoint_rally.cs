/*
 * Advances checkpoint_control's counter and sets RALLY_MODE.ALPHA2 to 0.5 on the player's entry,
 * then destroys itself so each counts once.
 */
using UnityEngine;

public class checkpoint_rally : MonoBehaviour {
	public AudioClip FIND;
	void  OnTriggerEnter ( Collider  car2  ){
 if (car2.gameObject.tag == "PLAYER")
{
	Debug.Log("aa");
		if(FIND){
		AudioSource.PlayClipAtPoint(FIND, Camera.main.transform.localPosition);
		}
		checkpoint_control.CURRENT_CHECKPOINT +=1;
	RALLY_MODE.ALPHA2 = 0.5f;
		Destroy(gameObject);

		}
				

	}
}
