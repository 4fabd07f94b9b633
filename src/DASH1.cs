/*
 * The needle angle is my_rpm / 50 − 90 degrees plus up to ±0.9 of jitter. For example, 4500 rpm
 * gives 90 − 90 = 0.
 */
using UnityEngine;

public class DASH1 : MonoBehaviour {

private float speed_rot;

	void Awake () 
	{
	speed_rot = -100;
	}


	void LateUpdate () 
	{
	speed_rot = (RCCCarControllerV2.my_rpm / 50) - 90;
gameObject.transform.localEulerAngles = new Vector3(0 , 0 , speed_rot  + Random.Range(-0.9f , 0.9f));
	}
}
