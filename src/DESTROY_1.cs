using UnityEngine;

/// <summary>
/// Knocks the prop over when the player hits it faster than 10; DONE makes it happen only once.
/// </summary>
public class DESTROY_1 : MonoBehaviour {

private int DONE;

	void OnTriggerEnter (Collider car2) 
	{
       if(car2.gameObject.tag == "PLAYER" && DONE == 0 && RCCCarControllerV2.my_speed > 10)
       {
       DONE=1;
	   
	   // Adds a Rigidbody at runtime so the prop stays static until hit; a second Rigidbody would
	   // fail to add.
	   gameObject.AddComponent<Rigidbody>();
	   gameObject.GetComponent<Rigidbody>().mass = 20;
      gameObject.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Extrapolate;
       gameObject.GetComponent<Rigidbody>().collisionDetectionMode = CollisionDetectionMode.Discrete;
	   
	   gameObject.GetComponent<Rigidbody>().AddForce(Vector3.up * 100);
       // The right and left pushes cancel, so the net push is up and forward.
       gameObject.GetComponent<Rigidbody>().AddForce(Vector3.forward * 100);
       gameObject.GetComponent<Rigidbody>().AddForce(Vector3.right * 100);
       gameObject.GetComponent<Rigidbody>().AddForce(Vector3.left * 100);
	   
	   gameObject.GetComponent<DESTROY_1>().enabled = false;
       }
	}
}
