using UnityEngine;

public class fire_control : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Removed at start when WEATHER is 2 or 3; other values keep it.
		if(MENU_MANAGER.WEATHER == 3 || MENU_MANAGER.WEATHER == 2){
		Destroy(gameObject);}
	
	}
	

}
