/*
 * Each frame turns the object 6 degrees per second about its local up axis and moves it 5 units
 * per second along its own forward axis, so it flies a circle 300 units around, taking 60 seconds
 * per lap.
 */
using UnityEngine;

public class bird : MonoBehaviour
{
	Quaternion rotation;
	
	void LateUpdate()
	{
		Quaternion rot = Quaternion.AngleAxis(6*Time.deltaTime, Vector3.up);
		
		gameObject.transform.localRotation *= rot;
		
		transform.Translate(Vector3.forward * 5 * Time.deltaTime);
		
	
	}
}
