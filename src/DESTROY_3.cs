/*
 * On the first PLAYER trigger entry, at any speed, destroys OBJ and adds 0.05 to
 * BILLLBOARDS.billboard and 0.1 to ACCESORIES.boxes, raising those UI fills. It then drops this
 * object with a Rigidbody of mass 20 pushed upward.
 */
using UnityEngine;

public class DESTROY_3 : MonoBehaviour {

public GameObject OBJ;
private int DONE;

	void OnTriggerEnter (Collider car2) 
	{
       if(car2.gameObject.tag == "PLAYER" && DONE == 0)
       {
       // Trigger messages still reach disabled scripts, so this flag is what blocks a repeat.
       DONE=1;
	   
	   Destroy(OBJ);
	   BILLLBOARDS.billboard += 0.05f;
	   ACCESORIES.boxes += 0.1f;
	   gameObject.AddComponent<Rigidbody>();
	   gameObject.GetComponent<Rigidbody>().AddForce(Vector3.up * 100);
	   gameObject.GetComponent<Rigidbody>().mass = 20;
      gameObject.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;
       gameObject.GetComponent<Rigidbody>().collisionDetectionMode = CollisionDetectionMode.Discrete;
	   
	   gameObject.GetComponent<DESTROY_3>().enabled = false;
       }
	}
}
