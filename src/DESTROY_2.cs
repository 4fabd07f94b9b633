/*
 * Topples a prop the first time the PLAYER-tagged collider enters its trigger faster than my_speed
 * 10. It adds an interpolated Rigidbody of mass 20, pushes it up, forward, right and left, and
 * disables this component.
 */
using UnityEngine;

public class DESTROY_2 : MonoBehaviour {

private int DONE;

	void OnTriggerEnter (Collider car2) 
	{
       if(car2.gameObject.tag == "PLAYER" && DONE == 0 && RCCCarControllerV2.my_speed > 10)
       {
       // Trigger messages still reach a disabled MonoBehaviour, so this flag, not the enabled =
       // false below, is what limits the knock-over to once.
       DONE=1;
	   
	   gameObject.AddComponent<Rigidbody>();
	   gameObject.GetComponent<Rigidbody>().AddForce(Vector3.up * 10);
	   gameObject.GetComponent<Rigidbody>().mass = 20;
      gameObject.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;
       gameObject.GetComponent<Rigidbody>().collisionDetectionMode = CollisionDetectionMode.Discrete;
	   
	   gameObject.GetComponent<Rigidbody>().AddForce(Vector3.up * 100);
       gameObject.GetComponent<Rigidbody>().AddForce(Vector3.forward * 100);
       gameObject.GetComponent<Rigidbody>().AddForce(Vector3.right * 100);
       gameObject.GetComponent<Rigidbody>().AddForce(Vector3.left * 100);
	   
	   gameObject.GetComponent<DESTROY_2>().enabled = false;
       }
	}
}
