/*
 * A pickup. The first PLAYER touch adds 0.1 to ACCESORIES1.boxes2, plays SND at the camera and
 * destroys this object, so ten fill that bar.
 */
using UnityEngine;

public class DESTROY_5 : MonoBehaviour {

public GameObject OBJ;
public AudioClip SND;
private int DONE;

	void OnTriggerEnter (Collider car2) 
	{
       if(car2.gameObject.tag == "PLAYER" && DONE == 0)
       {
       DONE=1;
	   
	   ACCESORIES1.boxes2 += 0.1f;
	   
	   
	   AudioSource.PlayClipAtPoint(SND, Camera.main.transform.localPosition);
	   
	   Destroy(gameObject);
       }
	}
}
