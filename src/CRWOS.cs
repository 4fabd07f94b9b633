/*
 * Removes this object on Awake unless ANIMALS is saved as nonzero and MENU_MANAGER.WEATHER is 1.
 */
using UnityEngine;

public class CRWOS : MonoBehaviour {

	void Awake () 
	{
	if(PlayerPrefs.GetInt("ANIMALS") == 0)
	{
	Destroy(gameObject);
	}

	if(MENU_MANAGER.WEATHER != 1)
	{
	Destroy(gameObject);
	}

	}
}
