/*
 * Shows the static billboard value as this Image's fill; DESTROY_3 raises it by 0.05 per hit.
 */
using UnityEngine;
using UnityEngine.UI;
public class BILLLBOARDS : MonoBehaviour {

public static float billboard;

	void Start () 
	{
		billboard = 0;
	}
	
	void LateUpdate () 
	{
		gameObject.GetComponent<Image>().fillAmount = billboard;
	
	}
}
