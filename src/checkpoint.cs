/*
 * When a PLAYER-tagged collider enters, plays FIND at the camera if one is assigned, adds one to
 * the shared checkpoint count and sets RACING_MODE.ALPHA2 to 0.5. It then destroys itself, so each
 * checkpoint counts once.
 */
using UnityEngine;

public class checkpoint : MonoBehaviour
{
	public AudioClip FIND;
	
	void OnTriggerEnter (Collider car2)
	{
		if (car2.gameObject.tag == "PLAYER") {
			Debug.Log("aa");
			if (FIND) {
				AudioSource.PlayClipAtPoint(FIND, Camera.main.transform.localPosition);
			}
			checkpoint_control.CURRENT_CHECKPOINT = checkpoint_control.CURRENT_CHECKPOINT + 1;
			RACING_MODE.ALPHA2 = 0.5f;
			Destroy(gameObject);
		}
	}
}
