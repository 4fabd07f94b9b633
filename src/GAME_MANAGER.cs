/*
 * Runs the in-level flow around the player's car. Awake reads saved settings into audio, quality
 * and image effects, picks mode flags and the opening phone panel from the loaded level index, and
 * Start skins the car body from the saved colour or style. LateUpdate works as a per-frame state
 * machine over static flags: each finish or fail handler shows a result panel, writes places and
 * progress to PlayerPrefs, reports achievements and moves its flag to a handled value so it runs
 * once. It also fades the dirt overlays, drives a three-light start countdown and keeps pause,
 * audio and HUD in step with whichever overlay is open, while the public methods serve as buttons
 * that close overlays, page the in-game phone menu or load scenes.
 */
using UnityEngine;

using UnityStandardAssets.ImageEffects;
using System;
using UnityEngine.SocialPlatforms;

/// <summary>
/// The static fields below belong to the class, not to a scene object, so they keep their values
/// across scene loads; Awake puts back the ones this class needs fresh.
/// </summary>
public class GAME_MANAGER : MonoBehaviour
{
	/// <summary>
	/// blight1 and blight2 are hidden while photo mode is on and shown again when it ends.
	/// </summary>
	public GameObject blight2;

	public GameObject blight1;

	/// <summary>
	/// 1 while photo mode is on, 0 otherwise; the Escape handling and the resume logic in
	/// LateUpdate both require 0.
	/// </summary>
	public static int FOTO_modes;

	
	/// <summary>
	/// Back control that exists only for the length of photo mode.
	/// </summary>
	public GameObject FOTO_BACk;

	int aa;

	string filename;

	/// <summary>
	/// Failure panel for the water case; FALIED is the one used for the police case.
	/// </summary>
	public GameObject FALIED2;

	/// <summary>
	/// Shared wheel material whose main texture flips between NORM_WHEEL and DIRT_WHEEL as the dirt
	/// fade runs; every renderer using this material sees the swap.
	/// </summary>
	public Material WHEEL;

	public Texture NORM_WHEEL;

	public Texture DIRT_WHEEL;

	/// <summary>
	/// GRAZZ takes its alpha from grazz_alpha, GRAZZ2 from grazz_alpha2, and GRAZZ3 is tinted brown
	/// (0.2, 0.1, 0) with grazz_alpha3 as alpha.
	/// </summary>
	public Material GRAZZ3;

	public Material GRAZZ2;

	public Material GRAZZ;

	/// <summary>
	/// Dirt amount for GRAZZ and the wheel; this class only zeroes and lowers it.
	/// </summary>
	public static float grazz_alpha;

	/// <summary>
	/// Grows while driving in a dirt zone and is capped at 2.
	/// </summary>
	public static float grazz_alpha2;

	/// <summary>
	/// Grows faster than grazz_alpha2 and is capped at 1.5; it is cleared along with grazz_alpha2.
	/// </summary>
	public static float grazz_alpha3;

	/// <summary>
	/// Its MeshRenderer receives the colour or style texture in Start.
	/// </summary>
	public GameObject CAR_OBJ;

	/// <summary>
	/// Plain colour textures, chosen by MENU_MANAGER.CAR_COLOR when STYLES_ is 0.
	/// </summary>
	public Texture WHITE_TEX;

	public Texture BLACK_TEX;

	public Texture BLUE_TEX;

	public Texture DARK_BLUE_TEX;

	public Texture DARK_GREEN_TEX;

	public Texture FIOLET_TEX;

	public Texture GREEN_TEX;

	public Texture ORANGE_TEX;

	public Texture PINK_TEX;

	public Texture RED_TEX;

	public Texture YELLOW_TEX;

	/// <summary>
	/// Livery textures, chosen by MENU_MANAGER.STYLES_ 1 to 18.
	/// </summary>
	public Texture BLACK_LINES;

	public Texture YELLOW_MAGIC;

	public Texture WHITE_LINES;

	public Texture ABSTRACT;

	public Texture DESERT_CAMO;

	public Texture FIRE_SKULL;

	public Texture BLUE_LINES;

	public Texture DRIFT_PRO;

	public Texture FOREST_CAM;

	public Texture DRIFT_WORKS;

	public Texture FLASH;

	public Texture RED_QUARANTIN;

	public Texture FANK_CAMO;

	public Texture FREESTYLE;

	public Texture RALLY_1;

	public Texture RALLY_2;

	public Texture RALLY_3;

	public Texture SELNETO;



	/// <summary>
	/// Scratch value used only while adding to the saved PROGRESS float.
	/// </summary>
	float PROGRESS;

	public GameObject ROAD;
	/// <summary>
	/// PC2 follows the MOTION_BLUR preference and PC follows BLOOM.
	/// </summary>
	public CC_Vintage PC2;
	public BloomOptimized PC;

	/// <summary>
	/// Turned on whenever a panel or menu covers play and off when play resumes.
	/// </summary>
	public VignetteAndChromaticAberration EFFFECT1;

	/// <summary>
	/// START_1 to START_3 are the countdown lights lit at 1, 2 and 3 seconds.
	/// </summary>
	public GameObject START_1;
	
	public GameObject START_2;
	
	public GameObject START_3;
	
	/// <summary>
	/// START_SND plays with the first two lights, START_SND2 with the third.
	/// </summary>
	public AudioClip START_SND;
	
	public AudioClip START_SND2;

	/// <summary>
	/// Seconds counted by LateUpdate since the opening phone closed; drives the countdown.
	/// </summary>
	public static float start__race_timer;

	public GameObject LAODING;

	public static float GAME_TIME;

	/// <summary>
	/// 1 asks LateUpdate to process a race finish; it sets 2 afterwards so the handler runs once.
	/// </summary>
	public static int RACING_FINISH;

	/// <summary>
	/// Same protocol as RACING_FINISH for rally levels.
	/// </summary>
	public static int RALLY_FINISH;

	public static int RACING_FALIED;

	/// <summary>
	/// 1, 2 or 3 gives the drift placing to process; LateUpdate sets 222 once it has handled it.
	/// </summary>
	public static int DRIFT_FINISH;

	/// <summary>
	/// 1 asks LateUpdate to show the drift failure panel, which then sets 2; a drift finish sets
	/// -1.
	/// </summary>
	public static int DRIFT_FALIED;

	/// <summary>
	/// Mode flags are set by Awake from the loaded level index.
	/// </summary>
	public static int DRIFT_MODE;

	/// <summary>
	/// When 1, drift finishes are not processed and level 4 starts without the phone or HUD.
	/// </summary>
	public static int DRIFT_FREE;

	public static int RACING_MODE;
	
	public static int PARKOVKA_MODE;
	
	/// <summary>
	/// 0 idle, 1 finish pending, 2 handled.
	/// </summary>
	public static int PARKOVKA_FINISH;
	
	/// <summary>
	/// 0 idle, 1 failure pending, 2 handled; the police and water checks only fire while it is 0.
	/// </summary>
	public static int PARKOVKA_FALIED;
	
	/// <summary>
	/// PARKOVKA_LEVEL_ID keys the saved place entries, PARKOVKA_LEVEL_ID2 keys the per-level
	/// entries set to 0 on a finish.
	/// </summary>
	public static int PARKOVKA_LEVEL_ID;
	
	public static int PARKOVKA_LEVEL_ID2;
	
	/// <summary>
	/// Compared against 1, 2 and 3 to decide whether progress and place entries are written on a
	/// finish.
	/// </summary>
	public static int PARKOVKA_MESTO_ID;
	
	/// <summary>
	/// Time limits compared with TIMER.sec (TIMER3.sec on level 5); at or below 3_TIME counts as a
	/// finish.
	/// </summary>
	public static int PARKOVKA_1_TIME_;

	public static int PARKOVKA_2_TIME_;

	public static int PARKOVKA_3_TIME_;

	/// <summary>
	/// Drawn at random in Awake on every scene load.
	/// </summary>
	public static int DRAG_TORQUE;

	/// <summary>
	/// Result markers; after a finish within the limits exactly one is left active.
	/// </summary>
	public GameObject PARKOVKA_1_ST;

	public GameObject PARKOVKA_2_ST;
	
	public GameObject PARKOVKA_3_ST;

	public AudioClip PHONE_SMS;

	public AudioClip CLICK;

	public GameObject FALIED;

	/// <summary>
	/// PHONE and PHONE2 are opening message panels; while either is open the HUD stays hidden and
	/// the countdown waits.
	/// </summary>
	public GameObject PHONE;

	public GameObject PHONE2;
	
	public GameObject UI;

	/// <summary>
	/// Pause menu; phone_mainmenu, phone_restart, phone_quit and phone_menu are its pages, one
	/// shown at a time.
	/// </summary>
	public GameObject MENU_PHONE;


	/// <summary>
	/// PARKOVKA_WIN and PARKOVKA_FALIE are the result panels shared by every mode.
	/// </summary>
	public GameObject PARKOVKA_WIN;

	public GameObject PARKOVKA_FALIE;

	public GameObject phone_mainmenu;
	
	public GameObject phone_restart;
	
	public GameObject phone_quit;
	
	public GameObject phone_menu;

	public GameObject ANIMALS;

	public static float start_timer;

    int ADS;

	int first;

	public static int CHASE;

	public static int POLICE_LOAD;




	/// <summary>
	/// Runs on every scene load, including reloads from the restart buttons, before Start and
	/// before any LateUpdate, so the static flags are idle by the first frame.
	/// </summary>
	void Awake(){

		// Clearing DIRT_ZONE.GRAZZ and the three alphas starts the level clean; GRAZZ3 is zeroed
		// with its tint kept.
		DIRT_ZONE.GRAZZ = false;

		grazz_alpha	= 0f;
		grazz_alpha2	= 0f;
		grazz_alpha3	= 0f;
		GRAZZ.color = new Color (1f,1f,1f,grazz_alpha);
		GRAZZ2.color = new Color (1f,1f,1f,grazz_alpha2);
		GRAZZ3.color = new Color (0.2f,0.1f,0f,0f);
			

		// PlayerPrefs.GetFloat returns 0 for a key never written, so an unset MASTER_VOLUME mutes
		// the level.
		AudioListener.volume = PlayerPrefs.GetFloat("MASTER_VOLUME");
		Camera.main.GetComponent<AudioListener>().enabled = true;

		BOOK.BOOK_PICKUP = 0;


		PARKOVKA_FALIED = 0;

		POLICE_LOAD = PlayerPrefs.GetInt("POLICE");


		// The int overload of Random.Range excludes the upper bound, giving 5000 to 9999.
		DRAG_TORQUE = UnityEngine.Random.Range (5000,10000);

		start__race_timer = 0f;

		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		// Levels 2, 4, 5 and 6 leave ANIMALS as the scene placed it; other levels show it only
		// when the ANIMALS preference is exactly 1.
		if(Application.loadedLevel == 2 || Application.loadedLevel == 4 || Application.loadedLevel == 5 || Application.loadedLevel == 6){

		}else{

			if(PlayerPrefs.GetInt("ANIMALS") == 1){
				
				ANIMALS.SetActive (true);
				
			}else{
				
				ANIMALS.SetActive(false);
				
			}

		}


		// Only TEXTURE values 1 to 3 change the quality level; any other value, including an unset
		// key, keeps the current one.
		if(PlayerPrefs.GetInt("TEXTURE") == 1){
			
			QualitySettings.currentLevel = QualityLevel.Fastest;
			
		}
		if(PlayerPrefs.GetInt("TEXTURE") == 2){
			
			QualitySettings.currentLevel = QualityLevel.Fast;
			
		}
		if(PlayerPrefs.GetInt("TEXTURE") == 3){
			
			QualitySettings.currentLevel = QualityLevel.Simple;
			
		}
		
		// Values other than 0 or 1 leave PC, and below PC2, as the scene had them.
		if(PlayerPrefs.GetInt("BLOOM") == 0){
			
			PC.enabled = false;
		}
		
		if(PlayerPrefs.GetInt("BLOOM") == 1){
			
			PC.enabled = true;
			
		}
		
		if(PlayerPrefs.GetInt("MOTION_BLUR") == 0){
			
			PC2.enabled = false;
		}
		
		if(PlayerPrefs.GetInt("MOTION_BLUR") == 1){
			
			PC2.enabled = true;
			
		}
	
		first = PlayerPrefs.GetInt("PLAY_FIRST_TIME");
		
		if(first == 0){
			
			
			PlayerPrefs.SetInt ("PLAY_FIRST_TIME", 1);
			
		}
		
		// These fields are static, so a finish or failure left from the previous run would fire
		// again after a reload without this reset.
		PARKOVKA_FINISH = 0;
		
		RACING_FINISH = 0;
		RALLY_FINISH = 0;

		PARKOVKA_FALIED = 0;
		
		// Level 4 selects drift, 2 PARKOVKA and 3 racing; level 1 clears all three and puts the
		// clean wheel texture back. Levels not listed keep the flags from the previous scene.
		if(Application.loadedLevel == 4){
			
			DRIFT_MODE = 1;
			
			RACING_MODE = 0;
			
			PARKOVKA_MODE = 0;
			
		}
		
		if(Application.loadedLevel == 2){
			
			DRIFT_MODE = 0;
			
			RACING_MODE = 0;
			
			PARKOVKA_MODE = 1;
			
		}
		if(Application.loadedLevel == 3){
			
			DRIFT_MODE = 0;
			
			RACING_MODE = 1;
			
			PARKOVKA_MODE = 0;
			
		}
		
		if(Application.loadedLevel == 1){
			
			DRIFT_MODE = 0;

			PARKOVKA_MODE = 0;

			RACING_MODE = 0;
			
			WHEEL.mainTexture = NORM_WHEEL;
		}
		
		// Starts off; each branch below that opens a phone panel turns it back on.
		EFFFECT1.enabled = false;
		
		
		MENU_PHONE.SetActive(false);
		
		// FOTO_modes still holds the value left by the previous scene here, because Start only
		// resets it after Awake has run.
		if(PHONE.activeInHierarchy == true){
			
			EFFFECT1.enabled = true;
			
			AudioSource.PlayClipAtPoint(PHONE_SMS,Camera.main.transform.localPosition);
			
			UI.SetActive(false);
			
		}else{

			if(FOTO_modes == 0){

            UI.SetActive(true);

			}
		}

		// Level 5 sets only PARKOVKA_MODE, so DRIFT_MODE and RACING_MODE keep whatever values they
		// already had.
		if(Application.loadedLevel == 5){//дрэг 1

			PARKOVKA_MODE = 1;

		}
		
		
		// Any active mode opens the PHONE message over a hidden HUD with the vignette on.
		if(PARKOVKA_MODE == 1 | RACING_MODE == 1 | DRIFT_MODE == 1){

			PHONE.SetActive(true);

			if(Application.loadedLevel == 1){

				if(PlayerPrefs.GetInt("MAP") == 1){

					PHONE.SetActive(false);

					PHONE2.SetActive(true);
				
				}



			}

			UI.SetActive(false);
			
			EFFFECT1.enabled = true;

		}

		// From here to the DRIFT_FREE check the blocks run in order and each can overwrite the
		// last. Example on level 1 with ZADANIE_1 = 1, _ZADANIE_1 = 0 and MAP = 1: the first block
		// hides PHONE and shows the HUD, then the second shows PHONE2 and hides the HUD again.
		if(Application.loadedLevel == 1 & PlayerPrefs.GetInt("ZADANIE_1") == 1){

			PHONE.SetActive(false);
		
			UI.SetActive(true);

			EFFFECT1.enabled = false;

		}else{

			if(PlayerPrefs.GetInt("MAP") == 0){

				if(Application.loadedLevel == 1){

					PHONE2.SetActive(false);
					
					PHONE.SetActive(true);
					
					UI.SetActive(false);
					
					EFFFECT1.enabled = true;

				}

			}
			
		}

		if(Application.loadedLevel == 1 & PlayerPrefs.GetInt("_ZADANIE_1") == 1){
			
			PHONE2.SetActive(false);
			
			UI.SetActive(true);
			
			EFFFECT1.enabled = false;
			
		}else{
			
			if(PlayerPrefs.GetInt("MAP") == 1){

				if(Application.loadedLevel == 1){

					PHONE.SetActive(false);
					
					PHONE2.SetActive(true);

					UI.SetActive(false);
					
					EFFFECT1.enabled = true;
					
				}
				
			}
			
		}

		// STORY reading 0, as it does for an unset key, overrides both phones on level 1 and
		// leaves plain driving with the HUD.
		if(PlayerPrefs.GetInt("STORY") == 0){

			if(Application.loadedLevel == 1){

				PHONE.SetActive(false);
				
				PHONE2.SetActive(false);

				EFFFECT1.enabled = false;

				UI.SetActive(true);

			}

		}


		// With PHONE inactive the countdown in LateUpdate begins on the first frame.
		if(Application.loadedLevel == 4 & DRIFT_FREE == 1){

			PHONE.SetActive(false);

			EFFFECT1.enabled = false;

			UI.SetActive(false);
		}

		

		
		CHASE = 0;
		
		PARKOVKA_FALIED = 0;

		// Plays the message sound if a phone panel is still open after all the overrides above;
		// PHONE2 only counts on level 1.
		if(PHONE.activeInHierarchy == true){

			AudioSource.PlayClipAtPoint(PHONE_SMS,Camera.main.transform.localPosition);
			
		}


		if(Application.loadedLevel == 1 && PHONE2.activeInHierarchy == true){
			
			AudioSource.PlayClipAtPoint(PHONE_SMS,Camera.main.transform.localPosition);
			
		}


	}
	
	/// <summary>
	/// Reloads the current scene, and Awake then resets the shared flags.
	/// </summary>
	public void RESTART_(){

		Application.LoadLevel(Application.loadedLevel);

	}
	
	/// <summary>
	/// Loads the scene at build index 0.
	/// </summary>
	public void QUIT_(){

		Application.LoadLevel (0);

	}

	/// <summary>
	/// Frees assets the previous scene left unreferenced, then copies the saved COLOR and STYLE
	/// into MENU_MANAGER before skinning the car.
	/// </summary>
	void Start () {

		Resources.UnloadUnusedAssets();

		MENU_MANAGER.CAR_COLOR = PlayerPrefs.GetInt("COLOR");
		
		MENU_MANAGER.STYLES_ = PlayerPrefs.GetInt("STYLE");

		FOTO_modes = 0;

		// STYLES_ 0 means a plain colour chosen by CAR_COLOR 0 to 11, and any other style ignores
		// the colour. A value with no matching branch leaves the scene's texture.
		// Renderer.material gives this renderer its own material instance, so the swap does not
		// reach other objects using the asset.
		if(MENU_MANAGER.STYLES_ == 0){
			
			if(MENU_MANAGER.CAR_COLOR == 0){
				
				// The same texture feeds both the albedo slot and the specular-gloss map.
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", WHITE_TEX);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", WHITE_TEX);
				
			}
			
			
			
			if(MENU_MANAGER.CAR_COLOR == 1){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", BLACK_TEX);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", BLACK_TEX);
				
			}
			
			if(MENU_MANAGER.CAR_COLOR == 2){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", BLUE_TEX);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", BLUE_TEX);
				
			}
			
			if(MENU_MANAGER.CAR_COLOR == 3){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", DARK_BLUE_TEX);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", DARK_BLUE_TEX);
				
			}
			
			if(MENU_MANAGER.CAR_COLOR == 4){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", DARK_GREEN_TEX);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", DARK_GREEN_TEX);
				
			}
			
			if(MENU_MANAGER.CAR_COLOR == 5){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", FIOLET_TEX);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", FIOLET_TEX);
				
			}
			
			if(MENU_MANAGER.CAR_COLOR == 6){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", GREEN_TEX);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", GREEN_TEX);
				
			}
			
			if(MENU_MANAGER.CAR_COLOR == 7){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", ORANGE_TEX);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap",ORANGE_TEX);
				
			}
			
			if(MENU_MANAGER.CAR_COLOR == 8){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", PINK_TEX);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", PINK_TEX);
				
			}
			
			if(MENU_MANAGER.CAR_COLOR == 9){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", RED_TEX);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", RED_TEX);
				
			}
			
			if(MENU_MANAGER.CAR_COLOR == 10){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", YELLOW_TEX);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", YELLOW_TEX);
				
			}


			// Colour 11 uses RED_TEX, the same texture as colour 9.
			if(MENU_MANAGER.CAR_COLOR == 11){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", RED_TEX);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", RED_TEX);
				
			}
			
			
		}else{
			
			// Styles 1 to 18 each map to one livery texture in the order of the fields above.
			if(MENU_MANAGER.STYLES_ == 1){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", BLACK_LINES);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", BLACK_LINES);
				
			}
			
			if(MENU_MANAGER.STYLES_ == 2){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", YELLOW_MAGIC);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", YELLOW_MAGIC);
				
			}

			if(MENU_MANAGER.STYLES_ == 3){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", WHITE_LINES);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", WHITE_LINES);
				
			}
			
			if(MENU_MANAGER.STYLES_ == 4){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", ABSTRACT);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", ABSTRACT);
				
			}
			
			if(MENU_MANAGER.STYLES_ == 5){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", DESERT_CAMO);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", DESERT_CAMO);
			
			}
			
			if(MENU_MANAGER.STYLES_ == 6){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", FIRE_SKULL);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", FIRE_SKULL);
				
			}
			
			if(MENU_MANAGER.STYLES_ == 7){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", BLUE_LINES);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", BLUE_LINES);
				
			}
			
			if(MENU_MANAGER.STYLES_ == 8){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", DRIFT_PRO);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", DRIFT_PRO);
				
			}
			
			if(MENU_MANAGER.STYLES_ == 9){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", FOREST_CAM);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", FOREST_CAM);
				
			}
			
			if(MENU_MANAGER.STYLES_ == 10){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", DRIFT_WORKS);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", DRIFT_WORKS);
				
			}
			
			if(MENU_MANAGER.STYLES_ == 11){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", FLASH);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", FLASH);
				
			}
			
			if(MENU_MANAGER.STYLES_ == 12){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", RED_QUARANTIN);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", RED_QUARANTIN);
				
			}
			
			if(MENU_MANAGER.STYLES_ == 13){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", FANK_CAMO);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", FANK_CAMO);
				
			}

			if(MENU_MANAGER.STYLES_ == 14){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", FREESTYLE);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", FREESTYLE);
				
			}

			if(MENU_MANAGER.STYLES_ == 15){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", RALLY_1);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", RALLY_1);
				
			}

			if(MENU_MANAGER.STYLES_ == 16){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", RALLY_2);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", RALLY_2);
				
			}

			if(MENU_MANAGER.STYLES_ == 17){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", RALLY_3);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", RALLY_3);
				
			}

			if(MENU_MANAGER.STYLES_ == 18){
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", SELNETO);
				
				CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", SELNETO);
				
			}

			
		}
	}

	/// <summary>
	/// LateUpdate runs after every Update, so flags other scripts set this frame are already
	/// visible. Order is load-bearing: the fail checks set PARKOVKA_FALIED before the handler that
	/// reacts to it, and the pause and HUD logic comes last so it sees the panels opened above.
	/// </summary>
	void LateUpdate () {

		// Stops any running vibration while the game is paused.
		if(MENU_MANAGER.VIBRATOR == 1){
			
			if(Time.timeScale == 0){
				
				IntenseVibration.Instance.Vibrate(0);
				IntenseVibration.Instance.Cancel();
				
			}
		}

		// The wheel dirt fades only on every 35th frame, subtracting half of that single frame's
		// deltaTime. Example at deltaTime 0.02 from grazz_alpha 1: 0.01 per check, about 100
		// checks or 3500 frames. In water each check takes another 0.2, clearing it within 5
		// checks.
		if(Time.frameCount % 35 == 0){

			if(grazz_alpha > 0){

				WHEEL.mainTexture = DIRT_WHEEL;

				GRAZZ.color = new Color (1f,1f,1f,grazz_alpha);

				grazz_alpha -= Time.deltaTime/2;

				if(RCCCarControllerV2.IN_WATER == 1){

					grazz_alpha -= Time.deltaTime * 10;
				}

				// Below 0.01 the value snaps to 0 and the clean wheel texture returns, so the
				// overlay never lingers near zero.
				if(grazz_alpha < 0.01f){

					WHEEL.mainTexture = NORM_WHEEL;
					GRAZZ.color = new Color (1f,1f,1f,0);
					grazz_alpha	= 0;
				}

			}
		}




		// Dirt build-up runs only on map 1 or on level 6.
		if(LOCATION_MANAGER.CURRENT_MAP == 1 || Application.loadedLevel == 6){

			// Above speed 5 inside a dirt zone, grazz_alpha3 gains 2 × deltaTime and grazz_alpha2
			// gains deltaTime / 3 per frame. At 60 fps grazz_alpha3 hits its 1.5 cap in about 45
			// frames, and grazz_alpha2 reaches 2 in about 360 frames.
			if(RCCCarControllerV2.my_speed >5 & DIRT_ZONE.GRAZZ == true){

				if(MENU_MANAGER.VIBRATOR == 1){

				// Random.Range(10, 40) gives a vibration length of 10 to 39, sent every 15th
				// frame.
				if(Time.frameCount % 15 == 0){

				IntenseVibration.Instance.Vibrate(UnityEngine.Random.Range(10,40));
				
			}

			}
				// Writes the value from before this frame's increase, which the clamps below have
				// already held to 1.5.
				GRAZZ3.color = new Color (0.2f,0.1f,0f,grazz_alpha3);
				
				grazz_alpha3 += Time.deltaTime*2;
				
				grazz_alpha2 += Time.deltaTime/3;

				if(grazz_alpha2 > 2){
					
					grazz_alpha2 = 2;
				}

				if(grazz_alpha3 > 1.5f){
					
					grazz_alpha3 = 1.5f;
				}

			}

			// Decay runs every 30th frame, and GRAZZ2 is pushed to its material only here, so the
			// mud layer updates once per 30 frames even while it is growing.
			if(Time.frameCount % 30 == 0){

				if(grazz_alpha2 > 0){

					GRAZZ3.color = new Color (0.2f,0.1f,0f,grazz_alpha3);
					GRAZZ2.color = new Color (1f,1f,1f,grazz_alpha2);
					grazz_alpha2 -= Time.deltaTime/2;

					// grazz_alpha3 loses deltaTime per check, plus 8 × deltaTime more when WEATHER
					// is not 1, so it fades far faster than grazz_alpha2.
					if(MENU_MANAGER.WEATHER != 1){

						grazz_alpha3-=Time.deltaTime*8;
					}

					grazz_alpha3-=Time.deltaTime;

					if(RCCCarControllerV2.IN_WATER == 1){
						
						grazz_alpha2 -= Time.deltaTime * 10;
						grazz_alpha3-=Time.deltaTime*10;
						
					}



					
					// grazz_alpha2 controls both layers: once it drops below 0.01, GRAZZ2 and
					// GRAZZ3 are both cleared whatever grazz_alpha3 holds.
					if(grazz_alpha2 < 0.01f){
						
						GRAZZ3.color = new Color (0.2f,0.1f,0f,0);
						grazz_alpha3=0;
						
						GRAZZ2.color = new Color (1f,1f,1f,0);
						grazz_alpha2	= 0;
					}
					
				}
			}
		}

	


		// A full police bar fails the run: wanted state and bar are cleared and PARKOVKA_FALIED
		// becomes 1. The PARKOVKA_FALIED handler further down then runs in this same frame, so on
		// levels other than 1 both FALIED and PARKOVKA_FALIE end up shown.
		if(POLICE_UI.fill > 0.99f & PARKOVKA_FALIED == 0){

			if(MENU_MANAGER.VIBRATOR == 1){
				
				IntenseVibration.Instance.Vibrate(0);
				IntenseVibration.Instance.Cancel();
				
			}

			POLICE_CONTROL.wanted_timer = 0;

			POLICE_CONTROL.WANTED = 0;

			PARKOVKA_FALIED = 1;
			
			POLICE_UI.fill = 0;
			
			EFFFECT1.enabled = true;
			
			UI.SetActive(false);
			
			MENU_PHONE.SetActive(false);
			
			AudioSource.PlayClipAtPoint(PHONE_SMS,Camera.main.transform.localPosition);
			
			FALIED.SetActive(true);
			
			if (Social.localUser.authenticated == true){
				
				Social.ReportProgress("ACHIEVEMENT_ID_POLICE",100.0,(bool success) => {return;});
				
			}
			
		}

		// WATER_FALIED is not cleared here; the PARKOVKA_FALIED guard is what stops this block
		// from repeating every frame.
		if(WATER_CONTROL.WATER_FALIED == 1 & PARKOVKA_FALIED == 0){
			
			
			
			if (Social.localUser.authenticated == true){
				
				Social.ReportProgress("ACHIEVEMENT_ID_WATER",100.0,(bool success) => {return;});
				
			}
			
			if(MENU_MANAGER.VIBRATOR == 1){
				
				IntenseVibration.Instance.Vibrate(0);
				IntenseVibration.Instance.Cancel();
				
			}

			PARKOVKA_FALIED = 1;
			
			EFFFECT1.enabled = true;
			
			UI.SetActive(false);
			
			MENU_PHONE.SetActive(false);
			
			AudioSource.PlayClipAtPoint(PHONE_SMS,Camera.main.transform.localPosition);
			
			FALIED2.SetActive(true);
			
		}

		// From here to the brace before the BOOK checks, code runs only when level 1 is not
		// loaded: the countdown and every finish and fail handler.
		if(Application.loadedLevel != 1){

			// The countdown waits until the opening phone is closed. Trace: just past 1 s START_1
			// lights with START_SND, past 2 s START_2, between 3 and 3.5 s START_3 with
			// START_SND2. The activeInHierarchy checks make each sound play once.
			if(PHONE.activeInHierarchy == false){
				
				start__race_timer +=Time.deltaTime;
				
				if(start__race_timer < 3.5f){
					
					if(start__race_timer > 1){
						
						if(START_1.activeInHierarchy == false){
							
							AudioSource.PlayClipAtPoint(START_SND, Camera.main.transform.localPosition);
							
							START_1.SetActive (true);
							
						}
					}
					
					if(start__race_timer > 2){

						if(START_2.activeInHierarchy == false){

							AudioSource.PlayClipAtPoint(START_SND, Camera.main.transform.localPosition);

						START_1.SetActive (true);

						START_2.SetActive (true);
					}
					}
					// The third light and the final sound come once, between 3 and 3.5 seconds.
					if(start__race_timer > 3 & start__race_timer < 3.5f){

						if(START_3.activeInHierarchy == false){

					START_1.SetActive (true);
					
					START_2.SetActive (true);
					
					START_3.SetActive (true);
					
					AudioSource.PlayClipAtPoint(START_SND2, Camera.main.transform.localPosition);

					}

					}


				}
				
				// After 3.5 s the lights are hidden every frame while the timer keeps counting.
				if(start__race_timer > 3.5f){
					
					START_1.SetActive (false);
					
					START_2.SetActive (false);
					
					START_3.SetActive (false);
					
				}
				
			}

		// Handles a drift placing once; 222 marks it done and DRIFT_FREE suppresses it.
		if(DRIFT_FINISH != 0 & DRIFT_FINISH != 222 & DRIFT_FREE == 0){

			if(MENU_MANAGER.VIBRATOR == 1){
				
				IntenseVibration.Instance.Vibrate(0);
				IntenseVibration.Instance.Cancel();
				
			}

			// -1 keeps the DRIFT_FAILED == 1 handler below from firing for this run.
			DRIFT_FALIED = -1;


				
			PARKOVKA_1_ST.SetActive(false);
			PARKOVKA_2_ST.SetActive(false);
			PARKOVKA_3_ST.SetActive(false);





			// Progress rises only when PARKOVKA_MESTO_ID is not 1, 2 or 3; for example a stored
			// 1.0 becomes 1.373.
			if(PARKOVKA_MESTO_ID !=2 & PARKOVKA_MESTO_ID != 1 & PARKOVKA_MESTO_ID !=3){
			
			PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
			
			
			
			PlayerPrefs.SetFloat("PROGRESS",(PROGRESS + 0.373f));
			
			PROGRESS = 0f;
			
			}




			

			// Drift placings match the value exactly, unlike the time cascades used for races.
			// Each achievement is reported whenever its DRIFT key reads 0, which GetInt also
			// returns for an unwritten key. For placing 3 the current level's key is zeroed after
			// these checks; for 2 and 1, before them.
			if(DRIFT_FINISH == 3){
				
				if(PlayerPrefs.GetInt("DRIFT6") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_6",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT12") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_12",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT18") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_18",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT24") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_24",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT30") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_30",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT36") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_36",100.0,(bool success) => {return;});}
				
				PlayerPrefs.SetInt ("DRIFT"+PARKOVKA_LEVEL_ID2, 0);

				// Place writes depend on PARKOVKA_MESTO_ID: with it at 2, a placing of 3 or 2
				// writes nothing and a placing of 1 writes 1.
				if(PARKOVKA_MESTO_ID !=2 & PARKOVKA_MESTO_ID != 1){

					PlayerPrefs.SetInt("DRIFT_PLACE"+PARKOVKA_LEVEL_ID,3);

				}
				
				PARKOVKA_1_ST.SetActive(false);
				
				PARKOVKA_2_ST.SetActive(false);
				
				PARKOVKA_3_ST.SetActive(true);
			}
			if(DRIFT_FINISH == 2){
				
				PlayerPrefs.SetInt ("DRIFT"+PARKOVKA_LEVEL_ID2, 0);
				
				if(PlayerPrefs.GetInt("DRIFT6") == 0 & Social.localUser.authenticated){
					Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_6",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT12") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_12",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT18") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_18",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT24") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_24",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT30") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_30",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT36") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_36",100.0,(bool success) => {return;});}
				
				if(PARKOVKA_MESTO_ID != 2 & PARKOVKA_MESTO_ID != 1){
					
					PlayerPrefs.SetInt("DRIFT_PLACE"+PARKOVKA_LEVEL_ID,2);

				}
				
				PARKOVKA_1_ST.SetActive(false);
				
				PARKOVKA_2_ST.SetActive(true);
				
				PARKOVKA_3_ST.SetActive(false);
			}
			if(DRIFT_FINISH == 1){
				
				PlayerPrefs.SetInt ("DRIFT"+PARKOVKA_LEVEL_ID2, 0);
				
				if(PlayerPrefs.GetInt("DRIFT6") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_6",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT12") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_12",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT18") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_18",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT24") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_24",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT30") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_30",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("DRIFT36") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_DRIFT_36",100.0,(bool success) => {return;});}
				
				if(PARKOVKA_MESTO_ID != 1){
					
					PlayerPrefs.SetInt("DRIFT_PLACE"+PARKOVKA_LEVEL_ID,1);
					
				}
				
				PARKOVKA_1_ST.SetActive(true);
				
				PARKOVKA_2_ST.SetActive(false);
				
				PARKOVKA_3_ST.SetActive(false);
			}
			




			// Saves before showing the win panel, so the results persist even if the player quits
			// from it.
			PlayerPrefs.Save();
			
			UI.SetActive(false);
			
			
			PARKOVKA_WIN.SetActive(true);
			
			MENU_PHONE.SetActive(false);
			
			EFFFECT1.enabled = true;
			
			AudioSource.PlayClipAtPoint(PHONE_SMS,Camera.main.transform.localPosition);
			
			DRIFT_FINISH = 222;
			
		}




		// Handles a race finish once, ranking by TIMER.sec against the three limits.
		if(RACING_FINISH == 1){


			if(MENU_MANAGER.VIBRATOR == 1){
				
				IntenseVibration.Instance.Vibrate(0);
				IntenseVibration.Instance.Cancel();
				
			}




			PARKOVKA_1_ST.SetActive(false);
			
			PARKOVKA_2_ST.SetActive(false);
			
			PARKOVKA_3_ST.SetActive(false);
			
			
			
			
			
			
			
			// The three checks are independent, not else-if, so the last one that matches wins.
			// Example with limits 60, 45, 30 and sec 40: the first writes place 3 and adds
			// progress, the second overwrites with place 2 and shows PARKOVKA_2_ST, the third is
			// skipped.
			if(TIMER.sec <= PARKOVKA_3_TIME_){
				
				
				
				if(PARKOVKA_MESTO_ID !=2 & PARKOVKA_MESTO_ID != 1 & PARKOVKA_MESTO_ID !=3){
					
					PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
					
					
					
					PlayerPrefs.SetFloat("PROGRESS",(PROGRESS + 0.373f));
					
					PROGRESS = 0f;
					
				}
				
				
				
				PlayerPrefs.SetInt ("RACE"+PARKOVKA_LEVEL_ID2, 0);
				
				if(PARKOVKA_MESTO_ID !=2 & PARKOVKA_MESTO_ID != 1){
					
					PlayerPrefs.SetInt("PLACE_RACE"+PARKOVKA_LEVEL_ID,3);
					
				}


				PARKOVKA_1_ST.SetActive(false);
				
				PARKOVKA_2_ST.SetActive(false);
				
				PARKOVKA_3_ST.SetActive(true);
			}
			
			
			if(TIMER.sec <= PARKOVKA_2_TIME_){
				
				PlayerPrefs.SetInt ("RACE"+PARKOVKA_LEVEL_ID2, 0);
				
				if(PARKOVKA_MESTO_ID != 2 & PARKOVKA_MESTO_ID != 1){
					
					PlayerPrefs.SetInt("PLACE_RACE"+PARKOVKA_LEVEL_ID,2);

				}
				
				PARKOVKA_1_ST.SetActive(false);
				
				PARKOVKA_2_ST.SetActive(true);
				
				PARKOVKA_3_ST.SetActive(false);
			}
			if(TIMER.sec <= PARKOVKA_1_TIME_){
				
				PlayerPrefs.SetInt ("RACE"+PARKOVKA_LEVEL_ID2, 0);
				
				if(PARKOVKA_MESTO_ID != 1){
					
					PlayerPrefs.SetInt("PLACE_RACE"+PARKOVKA_LEVEL_ID,1);
					
				}
				
				PARKOVKA_1_ST.SetActive(true);
				
				PARKOVKA_2_ST.SetActive(false);
				
				PARKOVKA_3_ST.SetActive(false);
			}
			
			
			
			PlayerPrefs.Save();
			
			UI.SetActive(false);
			
			
			PARKOVKA_WIN.SetActive(true);
			
			// Over the slowest limit no check above matched: the win panel is swapped for the fail
			// panel and PARKOVKA_FALIED = 1, which the fail handler below processes in this same
			// frame.
			if(TIMER.sec > PARKOVKA_3_TIME_){
				
				PARKOVKA_FALIED = 1;
				
				PARKOVKA_FINISH = 0;
				
				PARKOVKA_WIN.SetActive(false);
				
				PARKOVKA_FALIE.SetActive(true);
				
			}else{
				
				// Achievements are reported only on a finish within the limits, each while its
				// RACE key reads 0.
				if(PlayerPrefs.GetInt("RACE6") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_RACE_6",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("RACE12") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_RACE_12",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("RACE18") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_RACE_18",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("RACE24") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_RACE_24",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("RACE30") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_RACE_30",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("RACE36") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_RACE_36",100.0,(bool success) => {return;});}
				
			}
			
			MENU_PHONE.SetActive(false);
			
			EFFFECT1.enabled = true;
			
			
			// 2 keeps this handler from running again and also blocks the resume logic at the end
			// of LateUpdate.
			RACING_FINISH = 2;
			
		}




		// Rally follows the race logic above, with RALLY_ keys and rally achievement IDs.
		if(RALLY_FINISH == 1){


			if(MENU_MANAGER.VIBRATOR == 1){
				
				IntenseVibration.Instance.Vibrate(0);
				IntenseVibration.Instance.Cancel();
				
			}




			PARKOVKA_1_ST.SetActive(false);
			
			PARKOVKA_2_ST.SetActive(false);
			
			PARKOVKA_3_ST.SetActive(false);
			
			
			
			
			
			
			
			if(TIMER.sec <= PARKOVKA_3_TIME_){
				
				
				
				if(PARKOVKA_MESTO_ID !=2 & PARKOVKA_MESTO_ID != 1 & PARKOVKA_MESTO_ID !=3){
					
					PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
					
					
					
					PlayerPrefs.SetFloat("PROGRESS",(PROGRESS + 0.373f));
					
					PROGRESS = 0f;
					
				}
				
				
				
				PlayerPrefs.SetInt ("RALLY_RACE"+PARKOVKA_LEVEL_ID2, 0);
				
				if(PARKOVKA_MESTO_ID !=2 & PARKOVKA_MESTO_ID != 1){
					
					PlayerPrefs.SetInt("RALLY_PLACE_RACE"+PARKOVKA_LEVEL_ID,3);
					
				}
				
				
				PARKOVKA_1_ST.SetActive(false);
				
				PARKOVKA_2_ST.SetActive(false);
				
				PARKOVKA_3_ST.SetActive(true);
			}
			
			
			if(TIMER.sec <= PARKOVKA_2_TIME_){
				
				PlayerPrefs.SetInt ("RALLY_RACE"+PARKOVKA_LEVEL_ID2, 0);
				
				if(PARKOVKA_MESTO_ID != 2 & PARKOVKA_MESTO_ID != 1){
					
					PlayerPrefs.SetInt("RALLY_PLACE_RACE"+PARKOVKA_LEVEL_ID,2);
					
				}
				
				PARKOVKA_1_ST.SetActive(false);
				
				PARKOVKA_2_ST.SetActive(true);
				
				PARKOVKA_3_ST.SetActive(false);
			}
			if(TIMER.sec <= PARKOVKA_1_TIME_){
				
				PlayerPrefs.SetInt ("RALLY_RACE"+PARKOVKA_LEVEL_ID2, 0);
				
				if(PARKOVKA_MESTO_ID != 1){
					
					PlayerPrefs.SetInt("RALLY_PLACE_RACE"+PARKOVKA_LEVEL_ID,1);
					
				}
				
				PARKOVKA_1_ST.SetActive(true);
				
				PARKOVKA_2_ST.SetActive(false);
				
				PARKOVKA_3_ST.SetActive(false);
			}
			
			UI.SetActive(false);
			
			PlayerPrefs.Save();
			
			PARKOVKA_WIN.SetActive(true);
			
			if(TIMER.sec > PARKOVKA_3_TIME_){
				
				PARKOVKA_FALIED = 1;
				
				PARKOVKA_FINISH = 0;
				
				PARKOVKA_WIN.SetActive(false);
				
				PARKOVKA_FALIE.SetActive(true);
				
			}else{
				
				if(PlayerPrefs.GetInt("RALLY_RACE6") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_RALLY_6",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("RALLY_RACE12") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_RALLY_12",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("RALLY_RACE18") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_RALLY_18",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("RALLY_RACE24") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_RALLY_24",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("RALLY_RACE30") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_RALLY_30",100.0,(bool success) => {return;});}
				if(PlayerPrefs.GetInt("RALLY_RACE36") == 0 & Social.localUser.authenticated)
				{Social.ReportProgress("ACHIEVEMENT_ID_RALLY_36",100.0,(bool success) => {return;});}
				
			}
			
			MENU_PHONE.SetActive(false);
			
			EFFFECT1.enabled = true;
			
			
			RALLY_FINISH = 2;
			
		}



		
		
		// Shows the fail panel once; the message sound plays only in drift mode.
		if(DRIFT_FALIED == 1){
			
			PlayerPrefs.Save();
			
			UI.SetActive(false);
			
			PARKOVKA_FALIE.SetActive(true);
			
			MENU_PHONE.SetActive(false);
			
			EFFFECT1.enabled = true;
			
			if(DRIFT_MODE == 1){
				
				AudioSource.PlayClipAtPoint(PHONE_SMS,Camera.main.transform.localPosition);

				
			}
			
			
			DRIFT_FALIED = 2;
			
			if(MENU_MANAGER.VIBRATOR == 1){
				
				IntenseVibration.Instance.Vibrate(0);
				IntenseVibration.Instance.Cancel();
				
			}
			
		}
		
		// Catches failures from the police and water checks and from over-time finishes in the
		// same frame; the sound plays only in racing mode.
		if(PARKOVKA_FALIED == 1){
			
			PlayerPrefs.Save();
			
			UI.SetActive(false);
			
			PARKOVKA_FALIE.SetActive(true);
			
			MENU_PHONE.SetActive(false);
			
			EFFFECT1.enabled = true;
			
			if(RACING_MODE == 1){
				
				AudioSource.PlayClipAtPoint(PHONE_SMS,Camera.main.transform.localPosition);
				
			}
			
			PARKOVKA_FALIED = 2;
			
			if(MENU_MANAGER.VIBRATOR == 1){
				
				IntenseVibration.Instance.Vibrate(0);
				IntenseVibration.Instance.Cancel();
				
			}
			
		}
		
		// Level 5 ranks PARKOVKA finishes by TIMER3.sec and stores them under DRAG keys; other
		// levels use TIMER.sec with LEVEL and PLACE keys.
		if(Application.loadedLevel != 5){
			
			if(PARKOVKA_FINISH == 1){


				if(MENU_MANAGER.VIBRATOR == 1){
					
					IntenseVibration.Instance.Vibrate(0);
					IntenseVibration.Instance.Cancel();
					
				}

				
				
				
				PARKOVKA_1_ST.SetActive(false);
				
				PARKOVKA_2_ST.SetActive(false);
				
				PARKOVKA_3_ST.SetActive(false);
				
				
				
				
				
				
				// Same cascade as races: with several limits met, the fastest one matched sets the
				// place and marker.
				if(TIMER.sec <= PARKOVKA_3_TIME_){
					
					if(PARKOVKA_MESTO_ID !=2 & PARKOVKA_MESTO_ID != 1 & PARKOVKA_MESTO_ID !=3){
						
						PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
						
						
						
						PlayerPrefs.SetFloat("PROGRESS",(PROGRESS + 0.373f));
						
						PROGRESS = 0f;
						
					}
					
					
					
					PlayerPrefs.SetInt ("LEVEL"+PARKOVKA_LEVEL_ID2, 0);
					
					if(PARKOVKA_MESTO_ID !=2 & PARKOVKA_MESTO_ID != 1){
						
						PlayerPrefs.SetInt("PLACE"+PARKOVKA_LEVEL_ID,3);
						
					}
					
					PARKOVKA_1_ST.SetActive(false);
					
					PARKOVKA_2_ST.SetActive(false);
					
					PARKOVKA_3_ST.SetActive(true);
				}
				if(TIMER.sec <= PARKOVKA_2_TIME_){
					
					PlayerPrefs.SetInt ("LEVEL"+PARKOVKA_LEVEL_ID2, 0);
					
					if(PARKOVKA_MESTO_ID != 2 & PARKOVKA_MESTO_ID != 1){
						
						PlayerPrefs.SetInt("PLACE"+PARKOVKA_LEVEL_ID,2);
						
					}
					
					PARKOVKA_1_ST.SetActive(false);
					
					PARKOVKA_2_ST.SetActive(true);
					
					PARKOVKA_3_ST.SetActive(false);
				}
				if(TIMER.sec <= PARKOVKA_1_TIME_){
					
					PlayerPrefs.SetInt ("LEVEL"+PARKOVKA_LEVEL_ID2, 0);
					
					if(PARKOVKA_MESTO_ID != 1){
						
						PlayerPrefs.SetInt("PLACE"+PARKOVKA_LEVEL_ID,1);
						
					}
					
					PARKOVKA_1_ST.SetActive(true);
					
					PARKOVKA_2_ST.SetActive(false);
					
					PARKOVKA_3_ST.SetActive(false);
				}
				
				
				
				PlayerPrefs.Save();
				
				UI.SetActive(false);
				
				
				PARKOVKA_WIN.SetActive(true);
				
				// The over-limit path here is the same as for races.
				if(TIMER.sec > PARKOVKA_3_TIME_){
					
					PARKOVKA_FALIED = 1;
					
					PARKOVKA_FINISH = 0;
					
					PARKOVKA_WIN.SetActive(false);
					
					PARKOVKA_FALIE.SetActive(true);
					
				}else{
					
					if(PlayerPrefs.GetInt("LEVEL6") == 0 & Social.localUser.authenticated)
					{Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_6",100.0,(bool success) => {return;});}
					if(PlayerPrefs.GetInt("LEVEL12") == 0 & Social.localUser.authenticated)
					{Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_12",100.0,(bool success) => {return;});}
					if(PlayerPrefs.GetInt("LEVEL18") == 0 & Social.localUser.authenticated)
					{Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_18",100.0,(bool success) => {return;});}
					if(PlayerPrefs.GetInt("LEVEL24") == 0 & Social.localUser.authenticated)
					{Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_24",100.0,(bool success) => {return;});}
					if(PlayerPrefs.GetInt("LEVEL30") == 0 & Social.localUser.authenticated)
					{Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_30",100.0,(bool success) => {return;});}
					if(PlayerPrefs.GetInt("LEVEL36") == 0 & Social.localUser.authenticated)
					{Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_36",100.0,(bool success) => {return;});}
					
				}
				
				MENU_PHONE.SetActive(false);
				
				EFFFECT1.enabled = true;
				
				// PARKOVKA finishes also play the message sound, on success or failure alike.
				AudioSource.PlayClipAtPoint(PHONE_SMS,Camera.main.transform.localPosition);
				
				PARKOVKA_FINISH = 2;
				
			}
			
		}else{
			
			if(PARKOVKA_FINISH == 1){

				if(MENU_MANAGER.VIBRATOR == 1){
					
					IntenseVibration.Instance.Vibrate(0);
					IntenseVibration.Instance.Cancel();
					
				}
				
				
				
				
				PARKOVKA_1_ST.SetActive(false);
				
				PARKOVKA_2_ST.SetActive(false);
				
				PARKOVKA_3_ST.SetActive(false);
				
				
				
				
				
				
				// TIMER3.sec takes the place of TIMER.sec throughout this level-5 branch.
				if(TIMER3.sec <= PARKOVKA_3_TIME_){
					
					if(PARKOVKA_MESTO_ID !=2 & PARKOVKA_MESTO_ID != 1 & PARKOVKA_MESTO_ID !=3){
						
						PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
						
						
						
						PlayerPrefs.SetFloat("PROGRESS",(PROGRESS + 0.373f));
						
						PROGRESS = 0f;
						
					}
					
					
					
					PlayerPrefs.SetInt ("DRAG"+PARKOVKA_LEVEL_ID2, 0);
					
					if(PARKOVKA_MESTO_ID != 2 & PARKOVKA_MESTO_ID != 1){
						
						PlayerPrefs.SetInt("DRAG_PLACE"+PARKOVKA_LEVEL_ID,3);
						
					}
					
					PARKOVKA_1_ST.SetActive(false);
					
					PARKOVKA_2_ST.SetActive(false);
					
					PARKOVKA_3_ST.SetActive(true);
				}
				if(TIMER3.sec <= PARKOVKA_2_TIME_){
					
					PlayerPrefs.SetInt ("DRAG"+PARKOVKA_LEVEL_ID2, 0);
					
					if(PARKOVKA_MESTO_ID != 2 & PARKOVKA_MESTO_ID != 1){
						
						PlayerPrefs.SetInt("DRAG_PLACE"+PARKOVKA_LEVEL_ID,2);
						
					}
					
					PARKOVKA_1_ST.SetActive(false);
					
					PARKOVKA_2_ST.SetActive(true);
					
					PARKOVKA_3_ST.SetActive(false);
				}
				if(TIMER3.sec <= PARKOVKA_1_TIME_){
					
					PlayerPrefs.SetInt ("DRAG"+PARKOVKA_LEVEL_ID2, 0);
					
					if(PARKOVKA_MESTO_ID != 1){
						
						PlayerPrefs.SetInt("DRAG_PLACE"+PARKOVKA_LEVEL_ID,1);
						
					}
					
					PARKOVKA_1_ST.SetActive(true);
					
					PARKOVKA_2_ST.SetActive(false);
					
					PARKOVKA_3_ST.SetActive(false);
				}
				
				
				
				PlayerPrefs.Save();
				
				UI.SetActive(false);
				
				
				PARKOVKA_WIN.SetActive(true);
				
				// The fail path, achievements and flag handling mirror the non-drag branch above.
				if(TIMER3.sec > PARKOVKA_3_TIME_){
					
					PARKOVKA_FALIED = 1;
					
					PARKOVKA_FINISH = 0;
					
					PARKOVKA_WIN.SetActive(false);
					
					PARKOVKA_FALIE.SetActive(true);
					
				}else{
					
					if(PlayerPrefs.GetInt("DRAG6") == 0 & Social.localUser.authenticated)
					{Social.ReportProgress("ACHIEVEMENT_ID_DRAG_6",100.0,(bool success) => {return;});}
					if(PlayerPrefs.GetInt("DRAG12") == 0 & Social.localUser.authenticated)
					{Social.ReportProgress("ACHIEVEMENT_ID_DRAG_12",100.0,(bool success) => {return;});}
					if(PlayerPrefs.GetInt("DRAG18") == 0 & Social.localUser.authenticated)
					{Social.ReportProgress("ACHIEVEMENT_ID_DRAG_18",100.0,(bool success) => {return;});}
					if(PlayerPrefs.GetInt("DRAG24") == 0 & Social.localUser.authenticated)
					{Social.ReportProgress("ACHIEVEMENT_ID_DRAG_24",100.0,(bool success) => {return;});}
					if(PlayerPrefs.GetInt("DRAG30") == 0 & Social.localUser.authenticated)
					{Social.ReportProgress("ACHIEVEMENT_ID_DRAG_30",100.0,(bool success) => {return;});}
					if(PlayerPrefs.GetInt("DRAG36") == 0 & Social.localUser.authenticated)
					{Social.ReportProgress("ACHIEVEMENT_ID_DRAG_36",100.0,(bool success) => {return;});}
					
				}
				
				MENU_PHONE.SetActive(false);
				
				EFFFECT1.enabled = true;
				
				AudioSource.PlayClipAtPoint(PHONE_SMS,Camera.main.transform.localPosition);
				
				PARKOVKA_FINISH = 2;
				
			}
			
		}

		}



		// BOOK_PICKUP works as a small handshake: -1 asks to resume and is reset to 0 here, 1 asks
		// to pause and is moved to 2. The value 2 also blocks the Escape menu and the resume logic
		// below.
		if(BOOK.BOOK_PICKUP == -1){

			AudioListener.volume = PlayerPrefs.GetFloat("MASTER_VOLUME");
			Camera.main.GetComponent<AudioListener>().enabled = true;

			EFFFECT1.enabled = false;
			
		
			Time.timeScale = 1f;
		
			BOOK.BOOK_PICKUP = 0;




		}

		// Mutes through both the listener component and the global volume, and freezes time.
		if(BOOK.BOOK_PICKUP == 1){

			if(MENU_MANAGER.VIBRATOR == 1){
				
				IntenseVibration.Instance.Vibrate(0);
				IntenseVibration.Instance.Cancel();
				
			}

			Camera.main.GetComponent<AudioListener>().enabled = false;

			AudioListener.volume = 0;

			EFFFECT1.enabled = true;
			
			
			Time.timeScale = 0f;
			
			MENU_PHONE.SetActive(false);
			
			UI.SetActive(false);
			


			BOOK.BOOK_PICKUP = 2;

		}




		// Escape in photo mode returns to the paused phone menu, as FOTO_MODE_BACK does.
		// MENU_PHONE is then active, so the next Escape check fails in this same frame and does
		// not act on the same key.
		if(Input.GetKeyUp(KeyCode.Escape) & FOTO_modes == 1 ){
			
			blight1.SetActive(true);
			
			blight2.SetActive(true);



			FOTO_modes = 0;
			
			FOTO_BACk.SetActive(false);
			
			EFFFECT1.enabled = true;
			
			AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
			
			MENU_PHONE.SetActive(true);
			
			Time.timeScale = 0f;
			
			UI.SetActive(false);
		}
		
		
		
		
		// Escape opens the pause menu only with no phone, result panel, police failure, book
		// pause, open menu or photo mode in play.
		if(Input.GetKeyUp(KeyCode.Escape) & PHONE.activeInHierarchy == false & PARKOVKA_WIN.activeInHierarchy == false & PARKOVKA_FALIE.activeInHierarchy == false & POLICE_UI.fill < 0.99f & BOOK.BOOK_PICKUP == 0 & MENU_PHONE.activeInHierarchy == false & PHONE2.activeInHierarchy == false & FOTO_modes == 0){
			



			if(MENU_PHONE.activeInHierarchy == true){
				
				EFFFECT1.enabled = false;
				
				Time.timeScale = 1f;
				
				MENU_PHONE.SetActive(false);
				
				
			}else{
				
				// Opens on the main page with every sub-page hidden, whatever page was last shown.
				EFFFECT1.enabled = true;
				
				Time.timeScale = 0f;
				
				MENU_PHONE.SetActive(true);
				
				phone_mainmenu.SetActive(true);
				
				phone_menu.SetActive(false);
				
				phone_quit.SetActive(false);
				
				phone_restart.SetActive(false);


				if(MENU_MANAGER.VIBRATOR == 1){
					
					IntenseVibration.Instance.Vibrate(0);
					IntenseVibration.Instance.Cancel();
					
				}

				AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
				
				GC.Collect();
				
				// Returning here skips the rest of this frame, including the HUD hiding at the
				// end.
				return;
			}
			
			
			
		}
		// While the menu is open, pause and mute are enforced every frame, overriding anything
		// that set them elsewhere.
		if(MENU_PHONE.activeInHierarchy == true){

			Camera.main.GetComponent<AudioListener>().enabled = false;

			AudioListener.volume = 0;
			
			Time.timeScale = 0f;
			
			UI.SetActive(false);
			
		}else{
			
			// With no overlay, pending or handled result, loading screen or photo mode, HUD,
			// volume and normal time are restored every frame. This is how closing a panel resumes
			// play. Once a finish flag holds its handled value, this stays skipped until that flag
			// is set back to 0.
			if(PHONE.activeInHierarchy == false & PARKOVKA_FALIED == 0 & PARKOVKA_FINISH == 0 & RACING_FINISH == 0 & LAODING.activeInHierarchy == false & DRIFT_FALIED == 0 & DRIFT_FINISH == 0 & FALIED.activeInHierarchy == false & BOOK.BOOK_PICKUP == 0 & DRIFT_FINISH == 0 & RALLY_FINISH == 0 & PHONE2.activeInHierarchy == false & FOTO_modes == 0){
				
				
				
				UI.SetActive(true);
				
				if(BOOK.BOOK_PICKUP == 0){

					AudioListener.volume = PlayerPrefs.GetFloat("MASTER_VOLUME");

					Camera.main.GetComponent<AudioListener>().enabled = true;

				Time.timeScale = 1f;

				}

			}
		}
		
		// Runs last, so it overrides the HUD activation above in the same frame.
		if(MISSION_MANAGER.BUSY_NOW == 1 | PHONE.activeInHierarchy == true | LAODING.activeInHierarchy == true | PHONE2.activeInHierarchy == true){
			
			UI.SetActive(false);
			
		}
		
		
	}
	
	
	/// <summary>
	/// Clears the failure flag, hides the panels and shows the loading screen before reloading the
	/// current scene; Awake then resets the remaining flags.
	/// </summary>
	public void RESTART_FALIED_PARKOVKA(){

		PARKOVKA_FALIED = 0;
		
		EFFFECT1.enabled = false;
		
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		PHONE.SetActive(false);
		
		PARKOVKA_FALIE.SetActive(false);
		
		UI.SetActive(false);
		
		LAODING.SetActive(true);
		
		MENU_PHONE.SetActive(false);
		
		UI.SetActive(false);
		
		LAODING.SetActive(true);
		
		MENU_PHONE.SetActive(false);
		
		UI.SetActive(false);
		
		LAODING.SetActive(true);
		
		MENU_PHONE.SetActive(false);
		
		UI.SetActive(false);
		
		LAODING.SetActive(true);
		
		MENU_PHONE.SetActive(false);
		
		UI.SetActive(false);
		
		LAODING.SetActive(true);
		
		MENU_PHONE.SetActive(false);
		
		GC.Collect();
		
		Application.LoadLevel(Application.loadedLevel);


	}
	
	/// <summary>
	/// Saves and returns to scene 0 from the fail panel.
	/// </summary>
	public void CLOSE_FALIED_PARKOVKA(){
		
		PlayerPrefs.Save();
		
		PARKOVKA_FALIED = 0;
		
		EFFFECT1.enabled = false;
		
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		PHONE.SetActive(false);
		
		PARKOVKA_FALIE.SetActive(false);
		
		UI.SetActive(false);
		
		LAODING.SetActive(true);
		
		MENU_PHONE.SetActive(false);
		
		GC.Collect();
		
		Application.LoadLevel(0);
		
		
	}
	
	/// <summary>
	/// Saves and returns to scene 0 from the win panel.
	/// </summary>
	public void CLOSE_WIN_PARKOVKA(){

		PlayerPrefs.Save();



		PARKOVKA_FINISH = 0;
		
		EFFFECT1.enabled = false;
		
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		PHONE.SetActive(false);
		
		PARKOVKA_WIN.SetActive(false);
		
		UI.SetActive(false);
		
		LAODING.SetActive(true);
		
		MENU_PHONE.SetActive(false);
		
		GC.Collect();
		
		Application.LoadLevel(0);
		
	}
	
	/// <summary>
	/// Hiding PHONE lets the countdown start and lets LateUpdate restore normal time on the next
	/// frame.
	/// </summary>
	public void CLOSE_SMS(){
		
		EFFFECT1.enabled = false;
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		PHONE.SetActive(false);
		
		UI.SetActive(true);

	}
	/// <summary>
	/// Closes PHONE2; unlike PHONE it does not start the countdown, which only tests PHONE.
	/// </summary>
	public void CLOSE_SMS2(){
		
		EFFFECT1.enabled = false;
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		PHONE2.SetActive(false);
		
		UI.SetActive(true);
		
	}


	/// <summary>
	/// Resume button: undoes the pause and mute that LateUpdate enforces while MENU_PHONE is
	/// active.
	/// </summary>
	public void CLOSE_PHONE(){
		
		EFFFECT1.enabled = false;
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		MENU_PHONE.SetActive(false);
		
		Time.timeScale = 1f;
		
		UI.SetActive(true);

		AudioListener.volume = PlayerPrefs.GetFloat("MASTER_VOLUME");

		Camera.main.GetComponent<AudioListener>().enabled = true;

	}

	/// <summary>
	/// Reports the photo achievement when signed in, then hides the blight objects and the menu and
	/// enables the look component on the main camera.
	/// </summary>
	public void FOTO_MODE(){

		if (Social.localUser.authenticated == true){
			
			Social.ReportProgress("ACHIEVEMENT_ID_PHOTO",100.0,(bool success) => {return;});
			
		}

		blight1.SetActive(false);
		
		blight2.SetActive(false);
		
		FOTO_BACk.SetActive(true);

		FOTO_modes = 1;
		
		EFFFECT1.enabled = false;
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		MENU_PHONE.SetActive(false);
		
		// 0.025 runs the game at one fortieth of normal speed; the resume logic leaves it alone
		// while FOTO_modes is 1.
		Time.timeScale = 0.025f;
		
		UI.SetActive(false);

		Camera.main.gameObject.GetComponent<look>().enabled = true;

	}
	
	
	/// <summary>
	/// Returns to the paused phone menu; the Escape key in LateUpdate takes the same path.
	/// </summary>
	public void FOTO_MODE_BACK(){
		
		blight1.SetActive(true);
		
		blight2.SetActive(true);
		
		FOTO_BACk.SetActive(false);

		FOTO_modes = 0;
		
		EFFFECT1.enabled = true;
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		MENU_PHONE.SetActive(true);
		
		Time.timeScale = 0f;
		
		UI.SetActive(false);

	}
	
	
	/// <summary>
	/// The phone menu pages form confirm dialogs: each option shows its confirm page over the main
	/// page, and its NO handler swaps them back.
	/// </summary>
	public void RESTART_PHONE(){
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		phone_restart.SetActive(true);
		
		phone_mainmenu.SetActive(false);
		
	}
	
	/// <summary>
	/// Clears the finish and fail flags and TIMER.race_start before reloading the current scene.
	/// </summary>
	public void RESTART_PHONE_YES(){

		ADS = UnityEngine.Random.Range(0,2);
		
		PlayerPrefs.Save();
		
		RALLY_FINISH = 0;
		
		RACING_FINISH = 0;
		
		TIMER.race_start = 0;
		
		PARKOVKA_FALIED = 0;
		
		PARKOVKA_FINISH = 0;
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		MENU_PHONE.SetActive(false);
		
		// Time.timeScale carries across scene loads, so the frozen menu value must be undone
		// before loading.
		Time.timeScale = 1f;
		
		UI.SetActive(false);
		
		LAODING.SetActive(true);
		
		MENU_PHONE.SetActive(false);
		
		
		Application.LoadLevel(Application.loadedLevel);
		
	}
	
	
	/// <summary>
	/// Returns from the restart confirm to the main page.
	/// </summary>
	public void RESTART_PHONE_NO(){
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		phone_restart.SetActive(false);
		
		phone_mainmenu.SetActive(true);
		
	}
	
	/// <summary>
	/// Shows the confirm page for leaving to scene 0.
	/// </summary>
	public void MAINMENU_PHONE(){
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		phone_menu.SetActive(true);
		
		phone_mainmenu.SetActive(false);
		
	}
	
	/// <summary>
	/// Saves and loads scene 0 with time restored to normal and memory collected first.
	/// </summary>
	public void MAINMENU_PHONE_YES(){
		
		phone_menu.SetActive(false);
		
		phone_mainmenu.SetActive(false);
		
		PlayerPrefs.Save();
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		UI.SetActive(false);
		
		LAODING.SetActive(true);
		
		MENU_PHONE.SetActive(false);
		
		Time.timeScale = 1f;
		
		GC.Collect();
		
		Application.LoadLevel(0);
		
	}
	
	/// <summary>
	/// Returns from the main-menu confirm to the main page.
	/// </summary>
	public void MAINMENU_PHONE_NO(){
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		phone_menu.SetActive(false);
		
		phone_mainmenu.SetActive(true);
		
	}
	
	/// <summary>
	/// Saves progress before showing the quit confirm page.
	/// </summary>
	public void QUIT_PHONE(){
		
		PlayerPrefs.Save();
		
		ADS = UnityEngine.Random.Range(0,2);
		
		if(ADS == 1){
			
			PlayerPrefs.Save();
			
		}
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		phone_quit.SetActive(true);
		
		phone_mainmenu.SetActive(false);
		
	}
	
	/// <summary>
	/// Saves and quits the application, with normal time restored first.
	/// </summary>
	public void QUIT_PHONE_YES(){
		
		PlayerPrefs.Save();
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		MENU_PHONE.SetActive(false);
		
		Time.timeScale = 1f;
		
		Application.Quit();
		
	}
	
	/// <summary>
	/// Returns from the quit confirm to the main page.
	/// </summary>
	public void QUIT_PHONE_NO(){
		
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		
		phone_quit.SetActive(false);
		
		phone_mainmenu.SetActive(true);
		
	}
	
}
