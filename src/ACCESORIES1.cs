/*
 * Shows the static boxes2 value as this object's Image fill every frame, after resetting it to
 * zero on Start.
 */
using UnityEngine;
using UnityEngine.UI;
public class ACCESORIES1 : MonoBehaviour {

public static float boxes2;

	
	void Start () 
	{
		boxes2 = 0;
	}
	
	void LateUpdate () 
	{
		gameObject.GetComponent<Image>().fillAmount = boxes2;
	
	}
}
