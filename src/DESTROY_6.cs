/*
 * A pickup. The first PLAYER touch adds 0.1 to ACCESORIES3.boxes3, which is not
 * ACCESORIES2.boxes3, plays SND and destroys this object.
 */
using UnityEngine;

public class DESTROY_6 :MonoBehaviour {

public GameObject OBJ;
public AudioClip SND;
private int DONE;

	void OnTriggerEnter (Collider car2) 
	{
       if(car2.gameObject.tag == "PLAYER" && DONE == 0)
       {
       DONE=1;
	   
	   ACCESORIES3.boxes3 += 0.1f;
	   
	   AudioSource.PlayClipAtPoint(SND, Camera.main.transform.localPosition);
	   
	   Destroy(gameObject);
       }
	}
}
