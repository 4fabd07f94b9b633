using UnityEngine;
using UnityEngine.UI;

public class LANG_CHANGE2 : MonoBehaviour {
	
	public string RUS;
	public string ENG;
	
	
	
	/// <summary>
	/// On Awake, copies the saved LANGUAGE into MENU_MANAGER.LANGUAGE; 1 writes RUS to the Waypoint
	/// Label, 0 writes ENG to a TextMesh.
	/// </summary>
	void Awake () {
		MENU_MANAGER.LANGUAGE =  PlayerPrefs.GetInt("LANGUAGE");
		
				if (MENU_MANAGER.LANGUAGE == 1)
				{
			gameObject.GetComponent<Waypoint>().Label=""+RUS;
				}
				
						if (MENU_MANAGER.LANGUAGE == 0)
						{
			gameObject.GetComponent<TextMesh>().text=""+ENG;
						}
		}
}
