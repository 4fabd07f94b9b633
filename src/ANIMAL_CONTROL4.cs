/*
 * Hides OBJ on Awake. After that, every 400th frame OBJ is shown only while the main camera is
 * within 250 units of it.
 */
using UnityEngine;

public class ANIMAL_CONTROL4 : MonoBehaviour {
	
public GameObject OBJ;

private float distances;

	void Awake () 
	{  
		OBJ.SetActive(false);
	}

	
	void LateUpdate () 
	{
		   if(Time.frameCount % 400 == 0)
		   {
		   distances = Vector3.Distance(Camera.main.transform.position , OBJ.transform.position);
		   
		   if(distances > 250)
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
