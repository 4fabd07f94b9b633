/*
 * When the PLAYER-tagged collider enters faster than my_speed 10, this vibrates if
 * MENU_MANAGER.VIBRATOR is 1 and plays SND. It then cross-fades to the DEATH clip over 0.2 seconds
 * and switches off its AudioSource, BoxCollider and this component.
 */
using UnityEngine;

public class DESTROY_CPW : MonoBehaviour {

public AnimationClip DEATH;

public AudioClip SND;

private int DONE;

	void OnTriggerEnter (Collider car2) 
	{
       if(car2.gameObject.tag == "PLAYER" && RCCCarControllerV2.my_speed > 10 && DONE == 0)
       {
		   if(MENU_MANAGER.VIBRATOR == 1)
	   {
	   IntenseVibration.Instance.Vibrate(100,2);
	   }
	   
	   AudioSource.PlayClipAtPoint(SND, Camera.main.transform.localPosition);
	   GetComponent<Animation>().CrossFade(DEATH.name , 0.2f);
	   gameObject.GetComponent<AudioSource>().enabled = false;
	   // With the BoxCollider off, no further trigger entries arrive from it.
	   gameObject.GetComponent<BoxCollider>().enabled = false;
	   gameObject.GetComponent<BoxCollider>().isTrigger = false;
	   gameObject.GetComponent<DESTROY_CPW>().enabled = false;
	   DONE=1;
       }
	}
}
