/*
 * Turns this object's WanderBehavior on only while the main camera is within 160 units. It starts
 * off, and the distance is checked only every 160th frame, so the switch can trail the camera by
 * up to 159 frames.
 */
using UnityEngine;

public class ANIMAL_CONTROL : MonoBehaviour {

private float distances;

	void Awake () 
	{  
		GetComponent<WanderBehavior>().enabled = false;
	}

	
	void LateUpdate () 
	{
		if(Time.frameCount % 160 == 0)
		{
		distances = Vector3.Distance(Camera.main.transform.position , gameObject.transform.position);
		
		if(distances > 160)
        {
		GetComponent<WanderBehavior>().enabled = false;
        }
        else
        {
		GetComponent<WanderBehavior>().enabled = true;	
		}
		}
	}
}
