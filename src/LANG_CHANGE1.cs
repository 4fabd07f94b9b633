/*
 * On Awake, copies the saved LANGUAGE into MENU_MANAGER.LANGUAGE and writes RUS (value 1) or ENG
 * (value 0) into this object's TextMesh.
 */
using UnityEngine;
using UnityEngine.UI;

public class LANG_CHANGE1 : MonoBehaviour {
	
	public string RUS;
	public string ENG;
	
	
	
	void Awake () {
		MENU_MANAGER.LANGUAGE =  PlayerPrefs.GetInt("LANGUAGE");
		
				if (MENU_MANAGER.LANGUAGE == 1)
				{
			gameObject.GetComponent<TextMesh>().text=""+RUS;
				}
				
						if (MENU_MANAGER.LANGUAGE == 0)
						{
			gameObject.GetComponent<TextMesh>().text=""+ENG;
						}
		}
}
