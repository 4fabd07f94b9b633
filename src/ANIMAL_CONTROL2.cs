/*
 * Every 90th frame, OBJ is activated when the main camera is within 200 units of it and
 * deactivated when farther.
 */
using UnityEngine;

public class ANIMAL_CONTROL2 : MonoBehaviour {

public GameObject OBJ;

private float distances;

	
	void LateUpdate () 
	{
		if(Time.frameCount % 90 == 0)
		{
		distances = Vector3.Distance(Camera.main.transform.position , OBJ.transform.position);
		
		if(distances > 200)
        {
		OBJ.SetActive(false);
        }
        else
        {
		OBJ.SetActive(true);	
		}
		}
	}
}
