/*
 * Serves as the menu button for one rally race. On the first run, Awake seeds PlayerPrefs with a
 * lock flag and a place for each of 36 races. Start reads this button's flag and place, tints the
 * button and shows a place sprite. SELECT_LEVEL either starts the race or rejects the click. To
 * start, it writes the race ID, place and mode into static fields on GAME_MANAGER, picks a weather
 * value on MENU_MANAGER and loads scene 6. A locked race only vibrates and plays the closed sound.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
public class RALLY_ID : MonoBehaviour {
	
	public AudioClip CLOSED_SND;
	public AudioClip START_SND;
	
	/// <summary>
	/// One-based race number that builds the keys RALLY_RACE&lt;ID&gt; and
	/// RALLY_PLACE_RACE&lt;ID&gt;; only 1 to 36 have seeded keys, and any other ID reads both as
	/// the PlayerPrefs default 0.
	/// </summary>
	public int ID;
	/// <summary>
	/// Copy of the RALLY_RACE flag read in Start; 0 lets the race be selected and any other value
	/// is treated as locked.
	/// </summary>
	private int CLOSED;
	
	/// <summary>
	/// Stored place for this race; Start shows a sprite only for 1, 2 or 3, and SELECT_LEVEL passes
	/// it on unchanged.
	/// </summary>
	private int PLACE; 
	
	public Image MESTO_IMG;
	
	public Sprite MESTO1;
	public Sprite MESTO2;
	public Sprite MESTO3;
	
	private int FIRST_LEVELS;
	private int WEATHER_ROLL;
	
	void Awake ()
	{
	// The _FIRST_1112 key reads 0 until set, so the seeding below runs only for the first RALLY_ID
	// that wakes; later instances in the same scene and later sessions find 1 and skip it.
	FIRST_LEVELS = PlayerPrefs.GetInt("_FIRST_1112");
		if(FIRST_LEVELS == 0)
		{
		PlayerPrefs.SetInt("_FIRST_1112", 1);
		
		// Races 1, 13 and 25 start open (0) and all others locked (1); these writes overwrite
		// saved progress, which is why they sit behind the guard.
		PlayerPrefs.SetInt ("RALLY_RACE1", 0);
		PlayerPrefs.SetInt ("RALLY_RACE2", 1);
		PlayerPrefs.SetInt ("RALLY_RACE3", 1);
		PlayerPrefs.SetInt ("RALLY_RACE4", 1);
		PlayerPrefs.SetInt ("RALLY_RACE5", 1);
		PlayerPrefs.SetInt ("RALLY_RACE6", 1);
		PlayerPrefs.SetInt ("RALLY_RACE7", 1);
		PlayerPrefs.SetInt ("RALLY_RACE8", 1);
		PlayerPrefs.SetInt ("RALLY_RACE9", 1);
		PlayerPrefs.SetInt ("RALLY_RACE10", 1);
		PlayerPrefs.SetInt ("RALLY_RACE11", 1);
		PlayerPrefs.SetInt ("RALLY_RACE12", 1);
		PlayerPrefs.SetInt ("RALLY_RACE13", 0);
		PlayerPrefs.SetInt ("RALLY_RACE14", 1);
		PlayerPrefs.SetInt ("RALLY_RACE15", 1);
		PlayerPrefs.SetInt ("RALLY_RACE16", 1);
		PlayerPrefs.SetInt ("RALLY_RACE17", 1);
		PlayerPrefs.SetInt ("RALLY_RACE18", 1);
		PlayerPrefs.SetInt ("RALLY_RACE19", 1);
		PlayerPrefs.SetInt ("RALLY_RACE20", 1);
		PlayerPrefs.SetInt ("RALLY_RACE21", 1);
		PlayerPrefs.SetInt ("RALLY_RACE22", 1);
		PlayerPrefs.SetInt ("RALLY_RACE23", 1);
		PlayerPrefs.SetInt ("RALLY_RACE24", 1);
		PlayerPrefs.SetInt ("RALLY_RACE25", 0);
		PlayerPrefs.SetInt ("RALLY_RACE26", 1);
		PlayerPrefs.SetInt ("RALLY_RACE27", 1);
		PlayerPrefs.SetInt ("RALLY_RACE28", 1);
		PlayerPrefs.SetInt ("RALLY_RACE29", 1);
		PlayerPrefs.SetInt ("RALLY_RACE30", 1);
		PlayerPrefs.SetInt ("RALLY_RACE31", 1);
		PlayerPrefs.SetInt ("RALLY_RACE32", 1);
		PlayerPrefs.SetInt ("RALLY_RACE33", 1);
		PlayerPrefs.SetInt ("RALLY_RACE34", 1);
		PlayerPrefs.SetInt ("RALLY_RACE35", 1);
		PlayerPrefs.SetInt ("RALLY_RACE36", 1);
		
		
		// Every place starts at 0, which Start treats as no place to show.
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE1", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE2", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE3", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE4", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE5", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE6", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE7", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE8", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE9", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE10", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE11", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE12", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE13", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE14", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE15", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE16", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE17", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE18", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE19", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE20", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE21", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE22", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE23", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE24", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE25", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE26", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE27", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE28", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE29", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE30", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE31", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE32", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE33", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE34", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE35", 0);
		PlayerPrefs.SetInt ("RALLY_PLACE_RACE36", 0);
		}
	}
	
	void Start ()
	{
	// Depends on Awake having seeded the keys first; a key never written reads as 0 and would show
	// the race as open.
	CLOSED = PlayerPrefs.GetInt ("RALLY_RACE" + ID);
	PLACE = PlayerPrefs.GetInt ("RALLY_PLACE_RACE" + ID);
		if(CLOSED == 0)
		{
		// Open races get a translucent grey tint and locked ones a translucent red.
		gameObject.GetComponent<Image>().color = new Color32 (51,51,51,153);
		}
		else
		{
		gameObject.GetComponent<Image>().color = new Color (1f, 0.15f, 0.15f, 0.4f);
		}
		
		// The three checks are independent; a match sets the sprite and makes it opaque white,
		// while any other PLACE leaves MESTO_IMG as the scene set it.
		if(PLACE == 3)
		{
		MESTO_IMG.GetComponent<Image>().sprite = MESTO3;
		MESTO_IMG.GetComponent<Image>().color = new Color32 (255,255,255,255);
		}
		
		if(PLACE == 2)
		{
		MESTO_IMG.GetComponent<Image>().sprite = MESTO2;
		MESTO_IMG.GetComponent<Image>().color = new Color32 (255,255,255,255);
		}
		
		if(PLACE == 1)
		{
		MESTO_IMG.GetComponent<Image>().sprite = MESTO1;
		MESTO_IMG.GetComponent<Image>().color = new Color32 (255,255,255,255);
		}
	}
	
	public void SELECT_LEVEL ()
	{
		
		// Uses the values Start cached; before Start runs, both fields are 0, so the race would
		// count as open with no place.
		if(CLOSED == 0)
		{
		// Hands the choice to the next scene through static fields; RALLY_MODE uses
		// PARKOVKA_LEVEL_ID - 1 as an index, so ID 1 selects the first level and spawn point.
		GAME_MANAGER.PARKOVKA_LEVEL_ID2 = ID + 1;
		GAME_MANAGER.PARKOVKA_LEVEL_ID = ID;
		GAME_MANAGER.PARKOVKA_MESTO_ID = PLACE;
		GAME_MANAGER.RACING_MODE = 1;
		
			// Integer Range excludes 4, giving 0 to 3. Rolls 0 and 3 set weather 1 and rolls 1 and
			// 2 set weather 2, so each value comes up half the time.
			WEATHER_ROLL = UnityEngine.Random.Range (0, 4);
			if(WEATHER_ROLL == 1)
			{
			MENU_MANAGER.WEATHER = 2;
			}
			
			if(WEATHER_ROLL == 0)
			{
			MENU_MANAGER.WEATHER = 1;
			}
			
			if(WEATHER_ROLL == 2)
			{
			MENU_MANAGER.WEATHER = 2;
			}
			
			if(WEATHER_ROLL == 3)
			{
			MENU_MANAGER.WEATHER = 1;
			}
				
		MENU_MANAGER.loading___ = 1;
		// Plays the start sound at the main camera's local position before scene build index 6
		// replaces this one.
		AudioSource.PlayClipAtPoint (START_SND, Camera.main.transform.localPosition);
		Application.LoadLevel(6);
		}
		else
		{
			// For a locked race, Vibrate(50, 0) runs only when MENU_MANAGER.VIBRATOR is 1; the
			// closed sound plays either way.
			if(MENU_MANAGER.VIBRATOR == 1)
			{
			IntenseVibration.Instance.Vibrate (50, 0);
			}
		AudioSource.PlayClipAtPoint (CLOSED_SND, Camera.main.transform.localPosition);
		}
	}
}
