/*
 * On the first PLAYER trigger entry faster than my_speed 10, destroys the LIGHT object and knocks
 * this one over. It adds an extrapolated Rigidbody of mass 20 and four pushes of 100: up, forward,
 * right and left.
 */
using UnityEngine;

public class DESTROY_LIGHT : MonoBehaviour {

public GameObject LIGHT;
private int DONE;

	void OnTriggerEnter (Collider car2) 
	{
       if(car2.gameObject.tag == "PLAYER" && DONE == 0 && RCCCarControllerV2.my_speed > 10)
       {
       Destroy(LIGHT);
	   
	   gameObject.AddComponent<Rigidbody>();
	   gameObject.GetComponent<Rigidbody>().mass = 20;
      gameObject.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Extrapolate;
       gameObject.GetComponent<Rigidbody>().collisionDetectionMode = CollisionDetectionMode.Discrete;
	   
	   gameObject.GetComponent<Rigidbody>().AddForce(Vector3.up * 100);
       gameObject.GetComponent<Rigidbody>().AddForce(Vector3.forward * 100);
       gameObject.GetComponent<Rigidbody>().AddForce(Vector3.right * 100);
       gameObject.GetComponent<Rigidbody>().AddForce(Vector3.left * 100);
	   
	   gameObject.GetComponent<DESTROY_LIGHT>().enabled = false;
	   
	   // Trigger messages still reach disabled scripts, so this flag is what blocks a repeat.
	   // Setting it last is enough, because the whole callback finishes before another one can
	   // run.
	   DONE=1;
       }
	}
}
