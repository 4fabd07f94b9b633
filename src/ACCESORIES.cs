/*
 * Shows the static boxes value as this object's Image fill every frame, after resetting it to zero
 * on Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class ACCESORIES : MonoBehaviour {

public static float boxes;
	
	void Start () 
	{
		boxes = 0;
	}
	
	void LateUpdate () 
	{
		gameObject.GetComponent<Image>().fillAmount = boxes;
	
	}
}
