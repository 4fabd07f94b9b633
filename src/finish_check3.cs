using UnityEngine;

public class finish_check3 : MonoBehaviour {
	public GameObject OBJ ;
	public AudioClip SND;
	private int h;
	void  OnTriggerStay ( Collider  car2  ){

		// h counts the drop once, though Destroy waits for the end of the frame.
		if (car2.gameObject.tag == "PLAYER" && RCCCarControllerV2.my_speed < 1.0f && h == 0) {
			h=1;
			ACCESORIES2.boxes3 +=0.25f;
					
			AudioSource.PlayClipAtPoint(SND, Camera.main.transform.localPosition);
			OBJ.SetActive (true);
			Destroy (gameObject);	}
		
	}
}
