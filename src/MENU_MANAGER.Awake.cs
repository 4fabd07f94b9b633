/*
 * Sets up the main menu scene. Awake signs into Google Play Games and runs one-time PlayerPrefs
 * setup blocks, each keyed by its own stored flag. It then resets panel and button visuals, loads
 * every saved option into fields, applies the scaled screen resolution, filtering and language,
 * and picks which window shows first. The public methods are UI handlers: they play a click sound,
 * toggle panels together with the EFFECT component, and write volume, map and weather choices to
 * PlayerPrefs at once so the next Awake reads them back. Because loading happens after the setup
 * blocks, the defaults written there are what a fresh install loads.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.UI;

public partial class MENU_MANAGER : MonoBehaviour {

    // GOOGLE PLAY
    private void  Awake (){
        // Activate comes before Authenticate so that Social calls go through Play Games. The
        // sign-in callback ignores its result, so the menu carries on whether or not sign-in
        // succeeds.
        PlayGamesPlatform.Activate ();
        Social.localUser.Authenticate ((bool success)=> {});
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        GRASS_COLOR.color = Color.white;
        WHEEL.mainTexture = NORM_WHEEL;
        //LOAD DATA
        FIRST_LAUNCH = PlayerPrefs.GetInt ("LAUNCH_FIRST_TIME");
        // PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh install every flag read
        // here is 0 and every setup block below runs. Each block stores its own flag as 1, so it
        // runs once per install.
        FIRST_GAME = PlayerPrefs.GetInt ("PLAY_FIRST_TIME");
        FIRST_LAUNCH_RELEASE = PlayerPrefs.GetInt("PLAY_FIRST_RELEASE");
        FIRST_LAUNCH_RELEASE3 = PlayerPrefs.GetInt("PLAY_FIRST_RELEASE3");
        FIRST_LAUNCH_RELEASE4 = PlayerPrefs.GetInt("PLAY_FIRST_RELEASE4");
        FIRST_LAUNCH_RELEASE5 = PlayerPrefs.GetInt("PLAY_FIRST_RELEASE5");
        FIRST_LAUNCH_RELEASE6 = PlayerPrefs.GetInt("PLAY_FIRST_RELEASE6");
		
		//VERSIA 1.05
		if(FIRST_LAUNCH_RELEASE5 == 0)
		{
			// The 85 stored for RESOLUTION is the percentage applied to the saved screen size
			// further down in Awake.
			FIRST_LAUNCH_RELEASE5 = 1;
			
			PlayerPrefs.SetInt("PLAY_FIRST_RELEASE5",1);
			PlayerPrefs.SetInt("RESOLUTION",85);
			PlayerPrefs.SetInt("FPS",1);
		}
		//VERSIA 1.05
		
		//NEW OPTIONS
		if(FIRST_LAUNCH_RELEASE4 == 0)
		{
			// This writes the same VIBRATOR and FILTERING defaults as the blocks below. On a fresh
			// install they all run in the order written and store identical values.
			FIRST_LAUNCH_RELEASE4 = 1;
			
			PlayerPrefs.SetInt("PLAY_FIRST_RELEASE4",1);
			PlayerPrefs.SetInt("VIBRATOR",1);
			PlayerPrefs.SetInt("FILTERING",0);
		}
		//NEW OPTIONS
		if (FIRST_LAUNCH_RELEASE == 0) {
			// Setting the FIRST_GAME and FIRST_LAUNCH fields to 0 at the end of this block forces
			// the first-launch setup and the welcome window below to run on this pass, even if
			// LAUNCH_FIRST_TIME was already stored. It also keeps the rate window from opening.
			CHECK_ALL_ID ();
			//NEW OPTIONS
			PlayerPrefs.SetInt("VIBRATOR",1);
			PlayerPrefs.SetInt("FILTERING",0);
			//GENERAL GAME OPTION
			PlayerPrefs.SetInt("AFTER_LOADING",0);
			PlayerPrefs.SetInt ("MAP", 0);
			PlayerPrefs.SetInt("MAX_SPEED", 0);
			PlayerPrefs.SetInt("BRAKE", 0);
			PlayerPrefs.SetInt("STEER", 0);
			PlayerPrefs.SetInt("ENGINE", 0);
			PlayerPrefs.SetFloat("XP", 0);
			PlayerPrefs.SetInt("PLAYER_LEVEL", 1);
			PlayerPrefs.SetFloat("PROGRESS", 0);
			//GLOBAL
			PlayerPrefs.SetInt ("LANGUAGE", 0);
			PlayerPrefs.SetInt ("PLAY_FIRST_RELEASE", 1);
			PlayerPrefs.SetInt ("_FIRST_1", 0);
			PlayerPrefs.SetInt ("_FIRST_2", 0);
			PlayerPrefs.SetInt ("_FIRST_111", 0);
			PlayerPrefs.SetInt ("_FIRST_112", 0);
			PlayerPrefs.SetInt("TILT", 2);
			PlayerPrefs.SetInt ("AUDIO_OUTPUT", 1);
			PlayerPrefs.SetInt ("AUDIO_QUALITY", 1);
			PlayerPrefs.SetInt ("OPEN_DRIFT", 0);
			PlayerPrefs.SetInt ("OPEN_DRAG", 0);
			PlayerPrefs.SetFloat ("MASTER_VOLUME", 1);
			PlayerPrefs.SetFloat ("ENGINE_VOLUME", 0.6f);
			PlayerPrefs.SetFloat ("RADIO_VOLUME", 0.7f);
			FIRST_GAME = 0;
			FIRST_LAUNCH = 0;
			FIRST_LAUNCH_RELEASE = 1;
		}
		//VERSIA 1.03
		if(FIRST_LAUNCH_RELEASE3 == 0)
		{
			// Of the 36 RALLY_RACE keys, races 1, 13 and 25 are stored as 0 and the rest as 1. All
			// 36 RALLY_PLACE_RACE keys start at 0.
			FIRST_LAUNCH_RELEASE3 = 1;
			
			PlayerPrefs.SetInt("PLAY_FIRST_RELEASE3",1);
			
			PlayerPrefs.SetInt("RALLY_RACE1",0);
			PlayerPrefs.SetInt("RALLY_RACE2",1);
			PlayerPrefs.SetInt("RALLY_RACE3",1);
			PlayerPrefs.SetInt("RALLY_RACE4",1);
			PlayerPrefs.SetInt("RALLY_RACE5",1);
			PlayerPrefs.SetInt("RALLY_RACE6",1);
			PlayerPrefs.SetInt("RALLY_RACE7",1);
			PlayerPrefs.SetInt("RALLY_RACE8",1);
			PlayerPrefs.SetInt("RALLY_RACE9",1);
			PlayerPrefs.SetInt("RALLY_RACE10",1);
			PlayerPrefs.SetInt("RALLY_RACE11",1);
			PlayerPrefs.SetInt("RALLY_RACE12",1);
			PlayerPrefs.SetInt("RALLY_RACE13",0);
			PlayerPrefs.SetInt("RALLY_RACE14",1);
			PlayerPrefs.SetInt("RALLY_RACE15",1);
			PlayerPrefs.SetInt("RALLY_RACE16",1);
			PlayerPrefs.SetInt("RALLY_RACE17",1);
			PlayerPrefs.SetInt("RALLY_RACE18",1);
			PlayerPrefs.SetInt("RALLY_RACE19",1);
			PlayerPrefs.SetInt("RALLY_RACE20",1);
			PlayerPrefs.SetInt("RALLY_RACE21",1);
			PlayerPrefs.SetInt("RALLY_RACE22",1);
			PlayerPrefs.SetInt("RALLY_RACE23",1);
			PlayerPrefs.SetInt("RALLY_RACE24",1);
			PlayerPrefs.SetInt("RALLY_RACE25",0);
			PlayerPrefs.SetInt("RALLY_RACE26",1);
			PlayerPrefs.SetInt("RALLY_RACE27",1);
			PlayerPrefs.SetInt("RALLY_RACE28",1);
			PlayerPrefs.SetInt("RALLY_RACE29",1);
			PlayerPrefs.SetInt("RALLY_RACE30",1);
			PlayerPrefs.SetInt("RALLY_RACE31",1);
			PlayerPrefs.SetInt("RALLY_RACE32",1);
			PlayerPrefs.SetInt("RALLY_RACE33",1);
			PlayerPrefs.SetInt("RALLY_RACE34",1);
			PlayerPrefs.SetInt("RALLY_RACE35",1);
			PlayerPrefs.SetInt("RALLY_RACE36",1);
			
			PlayerPrefs.SetInt("RALLY_PLACE_RACE1",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE2",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE3",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE4",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE5",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE6",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE7",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE8",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE9",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE10",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE11",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE12",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE13",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE14",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE15",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE16",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE17",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE18",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE19",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE20",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE21",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE22",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE23",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE24",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE25",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE26",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE27",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE28",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE29",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE30",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE31",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE32",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE33",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE34",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE35",0);
			PlayerPrefs.SetInt("RALLY_PLACE_RACE36",0);
		}
		//VERSIA 1.03
		
		
		
		//DRIFT SET SELECTED =)
		DRAG_1.GetComponent<Image> ().color = new Color (0f, 0.7f, 0f, 0.5f);
		// In each three-button group here, the first button gets translucent green and the other
		// two get dark grey, so the first option of every group starts out highlighted.
		DRAG_2.GetComponent<Image> ().color = new Color (0.2f, 0.2f, 0.2f, 0.6f);
		DRAG_3.GetComponent<Image> ().color = new Color (0.2f, 0.2f, 0.2f, 0.6f);
		
		RALLY_1.GetComponent<Image> ().color = new Color (0f, 0.7f, 0f, 0.5f);
		RALLY_2.GetComponent<Image> ().color = new Color (0.2f, 0.2f, 0.2f, 0.6f);
		RALLY_3.GetComponent<Image> ().color = new Color (0.2f, 0.2f, 0.2f, 0.6f);
		
		// EFFECT starts off. The welcome branch below and the books and more handlers switch it on
		// while an overlay covers the main menu.
		EFFECT.enabled = false;
		
		PARKOVKA_1.GetComponent<Image> ().color = new Color (0f, 0.7f, 0f, 0.5f);
		PARKOVKA_2.GetComponent<Image> ().color = new Color (0.2f, 0.2f, 0.2f, 0.6f);
		PARKOVKA_3.GetComponent<Image> ().color = new Color (0.2f, 0.2f, 0.2f, 0.6f);
		
		RACING_1.GetComponent<Image> ().color = new Color (0f, 0.7f, 0f, 0.5f);
		RACING_2.GetComponent<Image> ().color = new Color (0.2f, 0.2f, 0.2f, 0.6f);
		RACING_3.GetComponent<Image> ().color = new Color (0.2f, 0.2f, 0.2f, 0.6f);
		
		DRIFT_1.GetComponent<Image> ().color = new Color (0f, 0.7f, 0f, 0.5f);
		DRIFT_2.GetComponent<Image> ().color = new Color (0.2f, 0.2f, 0.2f, 0.6f);
		DRIFT_3.GetComponent<Image> ().color = new Color (0.2f, 0.2f, 0.2f, 0.6f);
		
		
		//OFF PAGES
		WEATHER_SETUP.SetActive (false);
		// Only the main menu window is left active. The first-play and first-launch checks below
		// may swap it for the rate or welcome window.
		RACING_WIN.SetActive (false);
		RACING_CLOSED.SetActive (false);
		RACING_CLOSED2.SetActive (false);
		MAIN_MENU_WIN.SetActive (true);
		PARKOVKA_WIN.SetActive (false);
		PARKOVKA_CLOSED.SetActive (false);
		QUIT_GAME_WIN.SetActive(false);
		RATE_GAME_WIN.SetActive (false);
		
		// The native screen size is stored only on first launch, before Screen.SetResolution below
		// shrinks it. Later launches scale from these stored values rather than the
		// already-reduced current size, so the percentage does not compound on each run. Writing
		// LAUNCH_FIRST_TIME here leaves the FIRST_LAUNCH field at 0, so the welcome check further
		// down still fires.
		if (FIRST_LAUNCH == 0) {
			//FIRST SETUP
			PlayerPrefs.SetInt("RES_X", Screen.width);
			PlayerPrefs.SetInt("RES_Y", Screen.height);
			RES_X_ORI = PlayerPrefs.GetInt("RES_X");
			RES_Y_ORI = PlayerPrefs.GetInt("RES_Y");
			
			//NEW OPTIONS
			PlayerPrefs.SetInt("VIBRATOR",1);
			PlayerPrefs.SetInt("FILTERING",0);
			
			//GENERAL GAME OPTION
			PlayerPrefs.SetInt("MAX_SPEED", 0);
			PlayerPrefs.SetInt("BRAKE", 0);
			PlayerPrefs.SetInt("STEER", 0);
			PlayerPrefs.SetInt("ENGINE", 0);
			PlayerPrefs.SetInt("COLOR", 0);
			PlayerPrefs.SetInt("RIMS", 0);
			
			PlayerPrefs.SetFloat("XP", 0);
			PlayerPrefs.SetInt("PLAYER_LEVEL", 1);
			
			//OPTIONS SETINGS
			PlayerPrefs.SetFloat("MASTER_VOLUME", 1);
			PlayerPrefs.SetFloat("ENGINE_VOLUME", 0.6f);
			PlayerPrefs.SetFloat("RADIO_VOLUME", 0.7f);
			
			//LV PROGRESS
			PlayerPrefs.SetFloat ("PROGRESS", 0);
			
			//ZADANIA
			PlayerPrefs.SetInt("ZADANIE_1",0);
			PlayerPrefs.SetInt("ZADANIE_2",0);
			PlayerPrefs.SetInt("ZADANIE_3",0);
			PlayerPrefs.SetInt("ZADANIE_4",0);
			PlayerPrefs.SetInt("ZADANIE_5",0);
			PlayerPrefs.SetInt("ZADANIE_6",0);
			PlayerPrefs.SetInt("ZADANIE_7",0);
			PlayerPrefs.SetInt("ZADANIE_8",0);
			PlayerPrefs.SetInt("ZADANIE_9",0);
			PlayerPrefs.SetInt("ZADANIE_10",0);
			PlayerPrefs.SetInt("ZADANIE_11",0);
			PlayerPrefs.SetInt("ZADANIE_12",0);
			PlayerPrefs.SetInt("ZADANIE_13",0);
			PlayerPrefs.SetInt("ZADANIE_14",0);
			PlayerPrefs.SetInt("ZADANIE_15",0);
			
			//ZADANIA SCORES
			PlayerPrefs.SetInt("_ZADANIE_1",0);
			PlayerPrefs.SetInt("_ZADANIE_2",0);
			PlayerPrefs.SetInt("_ZADANIE_3",0);
			PlayerPrefs.SetInt("_ZADANIE_4",0);
			PlayerPrefs.SetInt("_ZADANIE_5",0);
			PlayerPrefs.SetInt("_ZADANIE_6",0);
			PlayerPrefs.SetInt("_ZADANIE_7",0);
			PlayerPrefs.SetInt("_ZADANIE_8",0);
			PlayerPrefs.SetInt("_ZADANIE_9",0);
			PlayerPrefs.SetInt("_ZADANIE_10",0);
			PlayerPrefs.SetInt("_ZADANIE_11",0);
			PlayerPrefs.SetInt("_ZADANIE_12",0);
			PlayerPrefs.SetInt("_ZADANIE_13",0);
			
			PlayerPrefs.SetInt("TILT", 2);
			PlayerPrefs.SetInt("HANDS", 1);
			PlayerPrefs.SetInt("FPS", 1);
			PlayerPrefs.SetInt("STORY", 1);
			PlayerPrefs.SetInt("TEXTURE", 3);
			PlayerPrefs.SetInt("DISTANCE", 2);
			PlayerPrefs.SetInt("TERRAIN", 2);
			PlayerPrefs.SetInt("MOTION_BLUR", 0);
			PlayerPrefs.SetInt("BLOOM", 0);
			PlayerPrefs.SetInt("CONTROL", 0);
			PlayerPrefs.SetInt("HELP", 1);
			PlayerPrefs.SetInt("ABS", 1);
			PlayerPrefs.SetInt("TCS", 1);
			PlayerPrefs.SetInt("ESP", 1);
			PlayerPrefs.SetInt("ANIMALS", 1);
			PlayerPrefs.SetInt("GRASS", 1);
			PlayerPrefs.SetInt("TRAFFIC", 1);
			PlayerPrefs.SetInt("LAUNCH_FIRST_TIME", 1);
			PlayerPrefs.SetInt("BPAN", 0);
			PlayerPrefs.SetInt("GEAR", 0);
			PlayerPrefs.SetInt("DEFORM", 1);
			PlayerPrefs.SetInt("CAM", 0);
			PlayerPrefs.SetInt("RESOLUTION",85);
			PlayerPrefs.SetInt("POLICE",1);
		}
		//play first time
		if (FIRST_GAME == 1) {
			// The rate window opens only on a launch where PLAY_FIRST_TIME reads 1. Storing 2
			// stops it from opening on later launches, and the welcome branch below is skipped on
			// that run.
			PlayerPrefs.SetInt ("PLAY_FIRST_TIME", 2);
			MAIN_MENU_WIN.SetActive (false);
			RATE_GAME_WIN.SetActive (true);
		}
		//LOAD GRAPHIC OPTIONS
		FILTERING = PlayerPrefs.GetInt ("FILTERING");
		VIBRATOR = PlayerPrefs.GetInt ("VIBRATOR");
		TEXTURE_QUALITY = PlayerPrefs.GetInt("TEXTURE");
		DISTANCE_VIEW = PlayerPrefs.GetInt("DISTANCE");
		TERRAIN_QUALITY = PlayerPrefs.GetInt("TERRAIN");
		MOTION_BLUR = PlayerPrefs.GetInt("MOTION_BLUR");
		BLOOM_FX = PlayerPrefs.GetInt("BLOOM");
		GRASS_ = PlayerPrefs.GetInt ("GRASS");
		STORY_ = PlayerPrefs.GetInt ("STORY");
		TRAFFIC_ = PlayerPrefs.GetInt ("TRAFFIC");
		BPAN_ = PlayerPrefs.GetInt ("BPAN");
		FPS_ = PlayerPrefs.GetInt ("FPS");
		DEFORM_ = PlayerPrefs.GetInt ("DEFORM");
		CAM_ = PlayerPrefs.GetInt ("CAM");
		HANDS_ = PlayerPrefs.GetInt ("HANDS");
		TILT_ = PlayerPrefs.GetInt("TILT");
		
		
		//LOAD SOUND OPTIONS
		MASTER_VOLUME_ = PlayerPrefs.GetFloat ("MASTER_VOLUME");
		ENGINE_VOLUME_ = PlayerPrefs.GetFloat ("ENGINE_VOLUME");
		RADIO_VOLUME_ = PlayerPrefs.GetFloat ("RADIO_VOLUME");
		
		//CAR COLOR 
		CAR_COLOR = PlayerPrefs.GetInt ("COLOR");
		// STYLE is never written in this file, so until something stores it the read returns 0.
		STYLES_ = PlayerPrefs.GetInt ("STYLE");
		RIMS_ = PlayerPrefs.GetInt ("RIMS");
		
		//SELECT MAP 
		select_map = PlayerPrefs.GetInt ("MAP");
		
		//LOAD WEATHER 
		select_weather_memory = PlayerPrefs.GetInt ("WEATHERS");
		
		
		//SET SLIDR POSITION
		MASTER_VOLUME.value = MASTER_VOLUME_;
		ENGINE_VOLUME.value = ENGINE_VOLUME_;
		RADIO_VOLUME.value = RADIO_VOLUME_;
		// The listener volume is taken from the stored master value, which matches the slider
		// position just set.
		AudioListener.volume = PlayerPrefs.GetFloat ("MASTER_VOLUME");
		Camera.main.GetComponent<AudioListener> ().enabled = true;
		
		
		//LOAD CONTRLO TYPE
		CONTROL_TYPE = PlayerPrefs.GetInt ("CONTROL");
		STEERING_HELP = PlayerPrefs.GetInt ("HELP");
		ABS_ = PlayerPrefs.GetInt ("ABS");
		TCS_ = PlayerPrefs.GetInt ("TCS");
		ESP_ = PlayerPrefs.GetInt ("ESP");
		ANIMALS_ = PlayerPrefs.GetInt ("ANIMALS");
		GEAR_ = PlayerPrefs.GetInt ("GEAR");
		POLICE_ = PlayerPrefs.GetInt ("POLICE");
		
		// These are read again after the first-launch branch so that returning players get the
		// size stored on their first run.
		RES_X_ORI = PlayerPrefs.GetInt("RES_X");
		RES_Y_ORI = PlayerPrefs.GetInt("RES_Y");
		RESOLUTION_PERCENT = PlayerPrefs.GetInt("RESOLUTION");
		
		// Multiplying before dividing keeps integer precision. For example, 1920x1080 at 85
		// percent gives 1920*85/100 = 1632 and 1080*85/100 = 918. At 100 the native size is kept.
		RES_X = RES_X_ORI * RESOLUTION_PERCENT / 100;
		RES_Y = RES_Y_ORI * RESOLUTION_PERCENT / 100;
		Screen.SetResolution (RES_X, RES_Y, true);
		
		// The welcome window appears only on a first launch when the rate window did not already
		// replace the main menu, so the two never open together.
		if (FIRST_GAME != 1 && FIRST_LAUNCH == 0) {
			EFFECT.enabled = true;
			PlayerPrefs.SetInt ("LAUNCH_FIRST_TIME", 1);
			MAIN_MENU_WIN.SetActive (false);
			
			WELCOME_WINDOW.SetActive (true);
			
		}
		
		// Only a stored 1 enables anisotropic filtering. Any other value, including the default 0,
		// disables it.
		if (FILTERING == 1) {
			QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;
		} else {
			QualitySettings.anisotropicFiltering = AnisotropicFiltering.Disable;
		}
		
		// A stored 0 selects English. Any other value falls to the Russian branch.
		LANGUAGE = PlayerPrefs.GetInt ("LANGUAGE");
		// ENG
		if (LANGUAGE == 0) {
			LANG_IMG.GetComponent<Image> ().sprite = ENG_LANG;
			LANGUAGE_TEXT.text = "English";
		}
		// RUS
		else {
			LANG_IMG.GetComponent<Image> ().sprite = RUS_LANG;
			LANGUAGE_TEXT.text = "Русский";
		}
	}

	public void _OPEN_BOOKS () {
		// Opening books also hides MORE_, which is why _CLOSE_BOOKS returns to MORE_ instead of
		// the main menu.
		AudioSource.PlayClipAtPoint (CLICK, Camera.main.transform.localPosition);
		EFFECT.enabled = true;
		BOOKS_.SetActive (true);
		MAIN_MENU_WIN.SetActive (false);
		MORE_.SetActive (false);
	}

	/// <summary>
	/// This goes back to the MORE_ panel and leaves EFFECT on, because the main menu is still
	/// covered. _CLOSE_MORE is what turns EFFECT off and shows the main menu again.
	/// </summary>
	public void _CLOSE_BOOKS () {
		AudioSource.PlayClipAtPoint (CLICK, Camera.main.transform.localPosition);
		EFFECT.enabled = true;
		BOOKS_.SetActive (false);
		MAIN_MENU_WIN.SetActive (false);
		MORE_.SetActive (true);
	}

	/// <summary>
	/// Shows MORE_ over the main menu with EFFECT on. _CLOSE_MORE reverses both steps.
	/// </summary>
	public void _OPEN_MORE () {
		AudioSource.PlayClipAtPoint (CLICK, Camera.main.transform.localPosition);
		EFFECT.enabled = true;
		MORE_.SetActive (true);
		MAIN_MENU_WIN.SetActive (false);
	}

	public void _CLOSE_MORE () {
		AudioSource.PlayClipAtPoint (CLICK, Camera.main.transform.localPosition);
		EFFECT.enabled = false;
		MORE_.SetActive (false);
		MAIN_MENU_WIN.SetActive (true);
	}

	#region SOUND VOLUME
	/// <summary>
	/// Reads the slider and shows it as a rounded percentage, so 0.6 shows 60%. It stores the value
	/// at once so Awake restores it next launch, and applies it to AudioListener.volume, which
	/// scales all audio in the scene.
	/// </summary>
	public void _MASTER_VOL () {
		MASTER_VOLUME_ = MASTER_VOLUME.value;
		MASTER_VOLUME_TEXT.text = Mathf.RoundToInt (MASTER_VOLUME_ * 100f) + "%";
		PlayerPrefs.SetFloat ("MASTER_VOLUME", MASTER_VOLUME_);
		AudioListener.volume = MASTER_VOLUME_;
		if (MASTER_VOLUME_ == 0) {
			AudioListener.volume = 0;
		}
	}


	/// <summary>
	/// Unlike the master volume, the radio and engine volumes are only labelled and stored here.
	/// Awake reads them back into RADIO_VOLUME_ and ENGINE_VOLUME_ on the next launch.
	/// </summary>
	public void _RADIO_VOL () {
		RADIO_VOLUME_ = RADIO_VOLUME.value;
		RADIO_VOLUME_TEXT.text = Mathf.RoundToInt (RADIO_VOLUME_ * 100f) + "%";
		PlayerPrefs.SetFloat ("RADIO_VOLUME", RADIO_VOLUME_);
	}

	public void _ENGINE_VOL () {
		ENGINE_VOLUME_ = ENGINE_VOLUME.value;
		ENGINE_VOLUME_TEXT.text = Mathf.RoundToInt (ENGINE_VOLUME_ * 100f) + "%";
		PlayerPrefs.SetFloat ("ENGINE_VOLUME", ENGINE_VOLUME_);
	}
	#endregion
	
	#region SELECT MAP
	/// <summary>
	/// The selected map button turns red and the other turns grey. The index stored under MAP is
	/// what Awake loads into select_map.
	/// </summary>
	public void _SELECT_MAP1 () {
		select_map = 0;
		AudioSource.PlayClipAtPoint (CLICK, Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("MAP", 0);
		MAP1.GetComponent<Image> ().color = new Color (1f, 0.2f, 0.2f, 0.6f);
		MAP2.GetComponent<Image> ().color = new Color (0.7f, 0.7f, 0.7f, 0.6f);
	}
	
	public void _SELECT_MAP2 () {
		select_map = 1;
		AudioSource.PlayClipAtPoint (CLICK, Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("MAP", 1);
		MAP2.GetComponent<Image> ().color = new Color (1f, 0.2f, 0.2f, 0.6f);
		MAP1.GetComponent<Image> ().color = new Color (0.7f, 0.7f, 0.7f, 0.6f);
	}
	#endregion
	
	#region SELECT WEATHER
	/// <summary>
	/// The index written here (0 sunny, 1 rain, 2 fog, 3 night) is what Awake reads back from
	/// "WEATHERS"; Update shows it on the four borders.
	/// </summary>
	public void _SELECT_SUNNY () {
		// The field and the stored key are written together, so the current selection and the
		// value read on the next launch agree.
		select_weather_memory = 0;
		AudioSource.PlayClipAtPoint (CLICK, Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("WEATHERS", 0);
	}
	
	public void _SELECT_RAIN () {
		select_weather_memory = 1;
		AudioSource.PlayClipAtPoint (CLICK, Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("WEATHERS", 1);
	}
	
	public void _SELECT_FOG () {
		select_weather_memory = 2;
		AudioSource.PlayClipAtPoint (CLICK, Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("WEATHERS", 2);
	}
	
	public void _SELECT_NIGHT () {
		select_weather_memory = 3;
		AudioSource.PlayClipAtPoint (CLICK, Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("WEATHERS", 3);
	}
	#endregion
}
