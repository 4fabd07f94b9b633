/*
 * Drives one level button in the level select. On first run it seeds the saved lock flags and
 * places for all 36 levels. In Start it reads this level's entries, tints the button and shows a
 * place sprite. When the button is used, an open level passes its data to GAME_MANAGER and loads
 * scene 2, and a locked level gives feedback. Awake on every button runs before any Start, so the
 * seeding is done before the first read.
 */
using UnityEngine;
using UnityEngine.UI;

public class LEVEL_ID : MonoBehaviour {

public AudioClip CLOSED_SND;
public AudioClip START_SND;

public int ID;

	/// <summary>
	/// Read from "LEVEL"+ID: 0 means open, any other value means locked.
	/// </summary>
	private int CLOSED;
		/// <summary>
		/// Read from "PLACE"+ID: 1 to 3 picks a sprite, and any other value leaves MESTO_IMG
		/// unchanged.
		/// </summary>
		private int PLACE;
			public Image MESTO_IMG;
public Sprite MESTO1;
public Sprite MESTO2;
public Sprite MESTO3;

private int FIRST_LEVELS;
void Awake () {
		FIRST_LEVELS = PlayerPrefs.GetInt("_FIRST_1");


    // _FIRST_1 is 0 only before the seed has run, since a missing key reads as 0. It is then set
    // to 1, so only one button seeds the keys, once.
    if (FIRST_LEVELS == 0)
    {
        FIRST_LEVELS = 1;
        PlayerPrefs.SetInt("_FIRST_1", 1);
        // Only LEVEL1, LEVEL13 and LEVEL25 start open (0); all other levels start locked (1).
        PlayerPrefs.SetInt("LEVEL1", 0);
        PlayerPrefs.SetInt("LEVEL2", 1);
        PlayerPrefs.SetInt("LEVEL3", 1);
        PlayerPrefs.SetInt("LEVEL4", 1);
        PlayerPrefs.SetInt("LEVEL5", 1);
        PlayerPrefs.SetInt("LEVEL6", 1);
        PlayerPrefs.SetInt("LEVEL7", 1);
        PlayerPrefs.SetInt("LEVEL8", 1);
        PlayerPrefs.SetInt("LEVEL9", 1);
        PlayerPrefs.SetInt("LEVEL10", 1);
        PlayerPrefs.SetInt("LEVEL11", 1);
        PlayerPrefs.SetInt("LEVEL12", 1);
        PlayerPrefs.SetInt("LEVEL13", 0);
        PlayerPrefs.SetInt("LEVEL14", 1);
        PlayerPrefs.SetInt("LEVEL15", 1);
        PlayerPrefs.SetInt("LEVEL16", 1);
        PlayerPrefs.SetInt("LEVEL17", 1);
        PlayerPrefs.SetInt("LEVEL18", 1);
        PlayerPrefs.SetInt("LEVEL19", 1);
        PlayerPrefs.SetInt("LEVEL20", 1);
        PlayerPrefs.SetInt("LEVEL21", 1);
        PlayerPrefs.SetInt("LEVEL22", 1);
        PlayerPrefs.SetInt("LEVEL23", 1);
        PlayerPrefs.SetInt("LEVEL24", 1);
        PlayerPrefs.SetInt("LEVEL25", 0);
        PlayerPrefs.SetInt("LEVEL26", 1);
        PlayerPrefs.SetInt("LEVEL27", 1);
        PlayerPrefs.SetInt("LEVEL28", 1);
        PlayerPrefs.SetInt("LEVEL29", 1);
        PlayerPrefs.SetInt("LEVEL30", 1);
        PlayerPrefs.SetInt("LEVEL31", 1);
        PlayerPrefs.SetInt("LEVEL32", 1);
        PlayerPrefs.SetInt("LEVEL33", 1);
        PlayerPrefs.SetInt("LEVEL34", 1);
        PlayerPrefs.SetInt("LEVEL35", 1);
        PlayerPrefs.SetInt("LEVEL36", 1);

        // Every place starts at 0, which matches no sprite branch in Start.
        PlayerPrefs.SetInt("PLACE1", 0);
        PlayerPrefs.SetInt("PLACE2", 0);
        PlayerPrefs.SetInt("PLACE3", 0);
        PlayerPrefs.SetInt("PLACE4", 0);
        PlayerPrefs.SetInt("PLACE5", 0);
        PlayerPrefs.SetInt("PLACE6", 0);
        PlayerPrefs.SetInt("PLACE7", 0);
        PlayerPrefs.SetInt("PLACE8", 0);
        PlayerPrefs.SetInt("PLACE9", 0);
        PlayerPrefs.SetInt("PLACE10", 0);
        PlayerPrefs.SetInt("PLACE11", 0);
        PlayerPrefs.SetInt("PLACE12", 0);
        PlayerPrefs.SetInt("PLACE13", 0);
        PlayerPrefs.SetInt("PLACE14", 0);
        PlayerPrefs.SetInt("PLACE15", 0);
        PlayerPrefs.SetInt("PLACE16", 0);
        PlayerPrefs.SetInt("PLACE17", 0);
        PlayerPrefs.SetInt("PLACE18", 0);
        PlayerPrefs.SetInt("PLACE19", 0);
        PlayerPrefs.SetInt("PLACE20", 0);
        PlayerPrefs.SetInt("PLACE21", 0);
        PlayerPrefs.SetInt("PLACE22", 0);
        PlayerPrefs.SetInt("PLACE23", 0);
        PlayerPrefs.SetInt("PLACE24", 0);
        PlayerPrefs.SetInt("PLACE25", 0);
        PlayerPrefs.SetInt("PLACE26", 0);
        PlayerPrefs.SetInt("PLACE27", 0);
        PlayerPrefs.SetInt("PLACE28", 0);
        PlayerPrefs.SetInt("PLACE29", 0);
        PlayerPrefs.SetInt("PLACE30", 0);
        PlayerPrefs.SetInt("PLACE31", 0);
        PlayerPrefs.SetInt("PLACE32", 0);
        PlayerPrefs.SetInt("PLACE33", 0);
        PlayerPrefs.SetInt("PLACE34", 0);
        PlayerPrefs.SetInt("PLACE35", 0);
        PlayerPrefs.SetInt("PLACE36", 0);
	    }
		}
	
	void Start () {
		
		// The keys are built from ID; for example, ID 13 reads "LEVEL13" and "PLACE13". An ID
		// outside the seeded 1 to 36 reads 0 and counts as open.
		CLOSED = PlayerPrefs.GetInt("LEVEL"+ID);
			PLACE = PlayerPrefs.GetInt("PLACE"+ID);		
		
		if (CLOSED == 0) 
		{
		// Open levels get a dim grey tint, and locked levels get a translucent red one.
		gameObject.GetComponent<Image>().color = new Color(0.2f, 0.2f, 0.2f, 0.6f);
		} else {
		gameObject.GetComponent<Image>().color = new Color(1f, 0.15f, 0.15f, 0.4f);
		}
		
		// Each of the three cases sets full-white opacity, so the sprite becomes visible only when
		// a place is recorded.
		if (PLACE == 3) 
		{
		MESTO_IMG.GetComponent<Image>().sprite = MESTO3;
		MESTO_IMG.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
		} 
		else if (PLACE == 2)
		{
		MESTO_IMG.GetComponent<Image>().sprite = MESTO2;
		MESTO_IMG.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);		
		}
		else if (PLACE == 1)
		{
		MESTO_IMG.GetComponent<Image>().sprite = MESTO1;
		MESTO_IMG.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);		
		}
	  
	}
	


/// <summary>
/// Uses the CLOSED value cached by Start, so it relies on Start having run first.
/// </summary>
public void SELECT_LEVEL(){
	
	if (CLOSED == 0) {
		
			  // The next level's number is also passed; for example, ID 13 gives 14.
			  GAME_MANAGER.PARKOVKA_LEVEL_ID2 = ID+1;
		
		
	  // These static fields carry the chosen level, its place and mode 1 into the next scene.
	  GAME_MANAGER.PARKOVKA_LEVEL_ID = ID;
	  GAME_MANAGER.PARKOVKA_MESTO_ID = PLACE;
	  GAME_MANAGER.PARKOVKA_MODE = 1;
	  MENU_MANAGER.loading___ = 1;
	  // PlayClipAtPoint creates its own temporary source, so the sound can keep playing after the
	  // level load that follows.
	  AudioSource.PlayClipAtPoint(START_SND, Camera.main.transform.localPosition);
	  // Loads scene index 2.
	  Application.LoadLevel (2);
	} 
	else 
	{
	    // A locked level gives a 50 ms buzz at the lowest intensity (pattern 0), but only if
	    // vibration is on, and always plays the closed sound.
	    if (MENU_MANAGER.VIBRATOR == 1) {
		IntenseVibration.Instance.Vibrate(50, 0);
		}
		AudioSource.PlayClipAtPoint(CLOSED_SND, Camera.main.transform.localPosition);
	} 	
}

}
