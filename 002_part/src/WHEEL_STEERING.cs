using UnityEngine;

public class WHEEL_STEERING : MonoBehaviour {

	void LateUpdate () {
		// LateUpdate runs after other updates, so this overrides their rotation. Only x and y are
		// kept; z and w are set to 0.
		gameObject.transform.localRotation = new Quaternion(gameObject.transform.localRotation.x,gameObject.transform.localRotation.y,0,0);
	}
}
