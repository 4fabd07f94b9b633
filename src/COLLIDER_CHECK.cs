/*
 * Destroys OBJ as soon as any collider tagged TrafficCar enters this trigger.
 */
using UnityEngine;

public class COLLIDER_CHECK : MonoBehaviour {

public GameObject OBJ;

	void OnTriggerEnter (Collider mesh) 
	{
       if(mesh.gameObject.tag == "TrafficCar")
       {
       Destroy(OBJ.gameObject);
       }
	}
}
