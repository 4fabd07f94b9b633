using UnityEngine;

public class WHEEL_STEERING : MonoBehaviour {

	void LateUpdate () {
		// LateUpdate runs after other updates, so this overrides their rotation. x, y and w are
		// kept; z is set to 0.
		gameObject.transform.localRotation = new Quaternion(gameObject.transform.localRotation.x,gameObject.transform.localRotation.y,0,gameObject.transform.localRotation.w);
	}
}
