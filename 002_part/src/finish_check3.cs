using UnityEngine;

public class finish_check3 : MonoBehaviour {
	public GameObject OBJ ;
	public AudioClip SND;
	void  OnTriggerStay ( Collider  car2  ){

		if (car2.gameObject.tag == "PLAYER" && RCCCarControllerV2.my_speed < 1.0f) {
			ACCESORIES2.boxes3 +=0.25f;
					
			AudioSource.PlayClipAtPoint(SND, Camera.main.transform.localPosition);
			OBJ.SetActive (true);
			Destroy (gameObject);	}
		
	}
}
