/*
 * Shows its own static boxes3, which is separate from ACCESORIES2.boxes3, as this Image's fill,
 * and resets it to zero on Start.
 */
using UnityEngine;
using UnityEngine.UI;
public class ACCESORIES3 : MonoBehaviour {

public static float boxes3;

	

	void Start () 
	{
		boxes3 = 0;
	}
	
	void LateUpdate () 
	{
		gameObject.GetComponent<Image>().fillAmount = boxes3;
	
	}
}
