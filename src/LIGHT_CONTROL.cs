/*
 * When WEATHER is 1, destroys this object in any scene but index 5.
 */
using UnityEngine;


public class LIGHT_CONTROL : MonoBehaviour {
	void Awake () 
	{
		if (MENU_MANAGER.WEATHER == 1)
		{
			if (Application.loadedLevel != 5)
			{
		Destroy (this.gameObject);
			}
		}

		}
}
