/*
 * Shows the RUS or ENG string in this object's UI Text, chosen by the saved LANGUAGE value, which
 * Awake also copies into the shared MENU_MANAGER.LANGUAGE.
 */
using UnityEngine;
using UnityEngine.UI;

public class LANG_CHANGE : MonoBehaviour {
	
	public string RUS;
	public string ENG;
	
	private int GG;



	void Awake () {
		MENU_MANAGER.LANGUAGE =  PlayerPrefs.GetInt("LANGUAGE");
		
				if (MENU_MANAGER.LANGUAGE == 1)
				{
			gameObject.GetComponent<Text>().text=""+RUS;
				}
				
						if (MENU_MANAGER.LANGUAGE == 0)
						{
			gameObject.GetComponent<Text>().text=""+ENG;
						}
		}
		
	/// <summary>
	/// In scene 0 the text is reapplied every frame, so a language switch shows at once; in other
	/// scenes the component disables itself.
	/// </summary>
	void LateUpdate (){
	if (Application.loadedLevel == 0){
		
				if (MENU_MANAGER.LANGUAGE == 1)
				{
			gameObject.GetComponent<Text>().text=""+RUS;
				}
				
						if (MENU_MANAGER.LANGUAGE == 0)
						{
			gameObject.GetComponent<Text>().text=""+ENG;
						}		
	}	else	{
		GetComponent<LANG_CHANGE>().enabled=false;	
	}			
	}
}
