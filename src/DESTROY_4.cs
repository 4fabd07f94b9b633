/*
 * A pickup. The first PLAYER touch adds 0.1 to ACCESORIES.boxes, plays SND at the camera and
 * destroys this object, so ten pickups fill that bar.
 */
using UnityEngine;

public class DESTROY_4 : MonoBehaviour {

public GameObject OBJ;
public AudioClip SND;
private int DONE;

	void OnTriggerEnter (Collider car2) 
	{
       if(car2.gameObject.tag == "PLAYER" && DONE == 0)
       {
       DONE=1;
	   
	   ACCESORIES.boxes += 0.1f;
	   
	   AudioSource.PlayClipAtPoint(SND, Camera.main.transform.localPosition);
	   
	   Destroy(gameObject);
       }
	}
}
