/*
 * Resets the static attention_timer to zero on Start and shows it as this Image's fill every
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ATTENTION_TIMER : MonoBehaviour {

public static float attention_timer;

	void Start () 
	{
		attention_timer = 0;
	}
	
	void LateUpdate () 
	{
		gameObject.GetComponent<Image>().fillAmount = attention_timer;
	
	}
}
