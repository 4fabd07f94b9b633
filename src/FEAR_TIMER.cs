using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fills while speed is above 100 and completes the mission once when full.
/// </summary>
public class FEAR_TIMER : MonoBehaviour {

	private float TIMER = 0;

	void Start () {
		TIMER = 0;
	}

	void LateUpdate () {
		if (TIMER > .99f & MISSION_MANAGER.ZADANIE_COMPLETE == 0) {
			TIMER = 1f;
			MISSION_MANAGER.ZADANIE_COMPLETE = 1;
			Debug.Log("COMPLETE");
		}

		if (RCCCarControllerV2.my_speed > 100) {
			// Fills in 30 seconds above speed 100, up to full, and drains at a slower rate, 80
			// seconds from full.
			TIMER = Mathf.Clamp01(TIMER + Time.deltaTime / 30);
		}else if(TIMER > 0){
			TIMER -= Time.deltaTime / 80;
		}

		gameObject.GetComponent<Image> ().fillAmount = TIMER;

	}
}
