/*
 * Shows the static boxes3 value as this object's Image fill every frame, after resetting it to
 * zero on Start.
 */
using UnityEngine;
using UnityEngine.UI;
public class ACCESORIES2 : MonoBehaviour {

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
