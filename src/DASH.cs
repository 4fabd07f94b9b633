/*
 * Turns a needle about z by (my_speed − 77) × 1.4 degrees plus up to ±0.9 of jitter. For example,
 * a speed of 77 gives about 0.
 */
using UnityEngine;

public class DASH : MonoBehaviour {

private float speed_rot;

	void Awake () 
	{
	speed_rot = -100;
	}


	void LateUpdate () 
	{
	speed_rot = RCCCarControllerV2.my_speed - 77;
gameObject.transform.localEulerAngles = new Vector3(0 , 0 , (speed_rot * 1.4f) + Random.Range(-0.9f , 0.9f));
	}
}
