using UnityEngine;

public class look : MonoBehaviour {

	// Written by the car controller each frame; ANGLE goes back to 0 when the player drives.
	public static float STEER;
	public static float GAS;
	public static float ANGLE;

	// Enabled by the photo mode: the player's horizontal drag turns the camera about the y axis.
	void Update () {
		ANGLE += Input.GetAxis ("Mouse X");
		transform.localEulerAngles = new Vector3 (transform.localEulerAngles.x, ANGLE, transform.localEulerAngles.z);
	}
}
