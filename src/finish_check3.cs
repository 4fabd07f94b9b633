using UnityEngine;

public class finish_check3 : MonoBehaviour {
	public GameObject OBJ ;
	public AudioClip SND;
	private int DONE;
	void  OnTriggerStay ( Collider  car2  ){

		// DONE counts the drop once, though Destroy waits for the end of the frame.
		if (car2.gameObject.tag == "PLAYER" && RCCCarControllerV2.my_speed < 1.0f && DONE == 0) {
			DONE=1;
			ACCESORIES2.boxes3 +=0.25f;
					
			AudioSource.PlayClipAtPoint(SND, Camera.main.transform.localPosition);
			OBJ.SetActive (true);
			Destroy (gameObject);	}
		
	}
}
