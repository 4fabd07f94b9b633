/*
 * Tracks the driver's experience and level and four car upgrade levels, and stores them in
 * PlayerPrefs. Awake loads the saved values and fills the bars. LateUpdate adds XP while the car
 * is fast and at high rpm, and opens the upgrade panel when XP is full. On the next frame it
 * saves, shows UPGR_WIN and reports level achievements. A UI button then calls one UPGRADE_*
 * method, which raises one stat and locks every button, and CLOSE_UPGARDE_PANEL resets XP and
 * raises the level.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class DRIVER_XP : MonoBehaviour {
	
	public GameObject UI;
	public GameObject UPGR_WIN;
	public GameObject TXT_SPEED;
	public GameObject TXT_ENGINE;
	public GameObject TXT_CONTROL;
	public GameObject TXT_BRAKE;
	public Image XP_LINE;
	/// <summary>
	/// Scratch value used only while the mission progress is read and written back.
	/// </summary>
	private float PROGRESS;

	public AudioClip LEVEL_UP;
	public AudioClip SND;
	public Button UP1;
	public Button UP2;
	public Button UP3;
	public Button UP4;
	public Image SPEED_LINE;
	public Image ENGINE_LINE;
	public Image CONTROL_LINE;
	public Image BRAKE_LINE;
	public Text PLAYER_LEVEL_TEXT;
	public GameObject UPGRADE_PANEL_OK;
	public GameObject UPGRADE_PANEL;
	public GameObject XP_PANEL;
	public GameObject BUTTON_SHOW;
	public GameObject BUTTON_HIDE;
	/// <summary>
	/// XP as a 0 to 1 fraction; the same value drives XP_LINE's fillAmount.
	/// </summary>
	private float XP_FLOAT;
	private int PLAYER_LEVEL;
	private int CHK_UPGRADE;
	/// <summary>
	/// Set to 1 by the level-up block so that the save, sound and achievement step runs once, on
	/// the following LateUpdate.
	/// </summary>
	private int CHK_UPGRADE2;
	/// <summary>
	/// Seconds left to keep UPGR_WIN visible; set to 4 after a level-up.
	/// </summary>
	private float timer;
	/// <summary>
	/// Becomes 1 once a pause save has been written, so a paused game saves only once until play
	/// resumes.
	/// </summary>
	private int save;
	/// <summary>
	/// Upgrade levels run from 0 to 9; the UPGRADE_* methods never raise them past 9.
	/// </summary>
	public static int SPEED_UPGRADE;
	public static int ENGINE_UPGRADE;
	public static int BRAKE_UPGRADE;
	public static int STEER_UPGRADE;
	/// <summary>
	/// Set to 0 in Awake and to 1 after each level-up; public and static, so other classes can read
	/// it.
	/// </summary>
	public static int SET_PARAM;
	private int LEVEL_UP_SHOWN;



	/// <summary>
	/// Reset flags come first so that a freshly loaded scene never replays a pending level-up step.
	/// </summary>
	void Awake(){
		timer = 0;
		SET_PARAM = 0;
		CHK_UPGRADE = 0;
		CHK_UPGRADE2 = 0;
		BUTTON_SHOW.SetActive (true);
		XP_PANEL.SetActive (false);

		SPEED_UPGRADE = PlayerPrefs.GetInt ("MAX_SPEED");
		ENGINE_UPGRADE = PlayerPrefs.GetInt ("ENGINE");
		BRAKE_UPGRADE = PlayerPrefs.GetInt ("BRAKE");
		STEER_UPGRADE = PlayerPrefs.GetInt ("STEER");

		XP_FLOAT = PlayerPrefs.GetFloat ("XP");
		PLAYER_LEVEL = PlayerPrefs.GetInt ("PLAYER_LEVEL");

		XP_LINE.GetComponent <Image> ().fillAmount = XP_FLOAT;
		PLAYER_LEVEL_TEXT.GetComponent <Text>().text = ""+PLAYER_LEVEL;
		UPDATE_PARAMS ();
	}

	void LateUpdate(){

		// While time is frozen, progress is saved once; the every-50th-frame check further down
		// clears the flag once timeScale is back to 1.
		if(Time.timeScale==0 & save==0){
			save = 1;
			PlayerPrefs.SetInt ("PLAYER_LEVEL", PLAYER_LEVEL);
			PlayerPrefs.SetFloat ("XP", XP_FLOAT);
			PlayerPrefs.Save ();
		}

		if(timer>0){
			UPGR_WIN.SetActive (true);
			timer -= Time.deltaTime;
			// The window is hidden once under 0.1 s remains, not at exactly 0.
			if (timer < .1f) {
				timer = 0;
				UPGR_WIN.SetActive (false);
			}
		}


		// This block sits before the level-up block, so it runs on the frame after CHK_UPGRADE2 is
		// set there.
		if(CHK_UPGRADE2==1){

			AudioSource.PlayClipAtPoint (SND, Camera.main.transform.localPosition);
			CHK_UPGRADE2 = 0;
			timer = 4;
			PlayerPrefs.SetInt ("PLAYER_LEVEL", PLAYER_LEVEL);
			PlayerPrefs.SetFloat ("XP", XP_FLOAT);
			PlayerPrefs.Save ();
			SET_PARAM = 1;

			// PLAYER_LEVEL is read back right after saving, and CLOSE_UPGARDE_PANEL has not yet
			// raised it. Achievements therefore fire for the level that was just filled, at 6, 12,
			// 18, 24, 30 and 36. They fire only for an authenticated user, and the callbacks
			// ignore the result.
			if(PlayerPrefs.GetInt("PLAYER_LEVEL")==6 && Social.localUser.authenticated){
				Social.ReportProgress("ACHIEVEMENT_ID_FIRST_UPGRADE", 100.0f, (bool success) => {
					// handle success or failure
				});
			}
			if(PlayerPrefs.GetInt("PLAYER_LEVEL")==12 && Social.localUser.authenticated){
				Social.ReportProgress("ACHIEVEMENT_ID_SECOND_UPGRADE", 100.0f, (bool success) => {
					// handle success or failure
				});
			}	
			if(PlayerPrefs.GetInt("PLAYER_LEVEL")==18 && Social.localUser.authenticated){
				Social.ReportProgress("ACHIEVEMENT_ID_THIRD_UPGRADE", 100.0f, (bool success) => {
					// handle success or failure
				});
			}
			if(PlayerPrefs.GetInt("PLAYER_LEVEL")==24 && Social.localUser.authenticated){
				Social.ReportProgress("ACHIEVEMENT_ID_FOURTH_UPGRADE", 100.0f, (bool success) => {
					// handle success or failure
				});
			}
			if(PlayerPrefs.GetInt("PLAYER_LEVEL")==30 && Social.localUser.authenticated){
				Social.ReportProgress("ACHIEVEMENT_ID_FIFTH_UPGRADE", 100.0f, (bool success) => {
					// handle success or failure
				});
			}
			if(PlayerPrefs.GetInt("PLAYER_LEVEL")==36 && Social.localUser.authenticated){
				Social.ReportProgress("ACHIEVEMENT_ID_MAX_UPGRADE", 100.0f, (bool success) => {
					// handle success or failure
				});
			}
		}


		if (XP_PANEL.activeInHierarchy) {
			// The bar is refreshed only while the XP panel is shown; CLOSE_UPGARDE_PANEL sets it
			// directly.
			XP_LINE.GetComponent <Image>().fillAmount = XP_FLOAT;
		}
		
	// This runs on every 50th frame only, so a level-up can lag behind full XP by up to 49 frames.
	if (Time.frameCount % 50 == 0) {
			if(Time.timeScale==1 & save==1){
				save = 0;
			}

			// XP is a 0 to 1 fraction matching the bar's fillAmount, so just under 1 counts as
			// full; LEVEL_UP_SHOWN keeps a level-up from running again until CLOSE_UPGARDE_PANEL clears it.
			if(XP_FLOAT>.99f && LEVEL_UP_SHOWN==0){


				// A level-up opens only while at least one stat is below 9; with all four maxed,
				// XP is reset lower down instead.
				if (SPEED_UPGRADE < 9 || STEER_UPGRADE < 9 || ENGINE_UPGRADE < 9 || BRAKE_UPGRADE < 9) {

			AudioSource.PlayClipAtPoint (LEVEL_UP, Camera.main.transform.localPosition);

					LEVEL_UP_SHOWN = 1;
					UPGRADE_PANEL_OK.SetActive (false);
					CHK_UPGRADE = 0;

					// Each button is made clickable exactly when its stat can still rise.
					if(SPEED_UPGRADE<9){
						UP1.GetComponent<Button>().interactable = true;
					} else {
						UP1.GetComponent<Button>().interactable = false;
					}
					if(STEER_UPGRADE<9){
						UP2.GetComponent<Button>().interactable = true;
					} else {
						UP2.GetComponent<Button>().interactable = false;
					}
					if(ENGINE_UPGRADE<9){
						UP3.GetComponent<Button>().interactable = true;
					} else {
						UP3.GetComponent<Button>().interactable = false;
					}
					if(BRAKE_UPGRADE<9){
						UP4.GetComponent<Button>().interactable = true;
					} else {
						UP4.GetComponent<Button>().interactable = false;
					}

					BUTTON_SHOW.SetActive (true);
					BUTTON_HIDE.SetActive (false);
					XP_PANEL.SetActive (false);
					UPGRADE_PANEL.SetActive (true);


					// The value is set to 1 while the panel is open and back to -1 in
					// CLOSE_UPGARDE_PANEL.
					BOOK.BOOK_PICKUP = 1;

					// Mission progress grows by 0.383 once per level-up.
					if(CHK_UPGRADE2==0){
						PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
						PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + .383f);
						PROGRESS = 0;
						CHK_UPGRADE2 = 1;
					}
				}
			}
		}
		// XP grows only on every 60th frame, by that frame's deltaTime divided by the level. At 60
		// fps that is about 0.0167 once a second, so level 1 fills in about 60 s and level 2 in
		// about 120 s.
		if (RCCCarControllerV2.my_speed > 60 && RCCCarControllerV2.my_rpm > 2200  && XP_FLOAT<100 &Time.frameCount % 60 == 0) {
			// PLAYER_LEVEL starts at 1: the menu's first launch writes it.
			XP_FLOAT += Time.deltaTime / PLAYER_LEVEL ;

			// With every stat at 9, no level-up can open, so nearly full XP wraps to 0 rather than
			// sitting full.
			if(XP_FLOAT > .98f && SPEED_UPGRADE > 8 && STEER_UPGRADE > 8 && ENGINE_UPGRADE > 8 && BRAKE_UPGRADE > 8){
				XP_FLOAT = 0;
			}
		}
	}

	/// <summary>
	/// This is wired to the upgrade panel's close action. It zeroes XP, raises and saves the level,
	/// and clears LEVEL_UP_SHOWN so the next full bar can open the panel again.
	/// </summary>
	public void CLOSE_UPGARDE_PANEL(){
		UI.SetActive (true);
			XP_FLOAT = 0;
			PLAYER_LEVEL++;
			PLAYER_LEVEL_TEXT.GetComponent <Text>().text = ""+PLAYER_LEVEL;
			XP_LINE.GetComponent <Image>().fillAmount = XP_FLOAT;
			// All four buttons are re-enabled here, even maxed ones; the next level-up sets them
			// again from the stat levels.
			UP1.GetComponent<Button>().interactable = true;
			UP2.GetComponent<Button>().interactable = true;
			UP3.GetComponent<Button>().interactable = true;
			UP4.GetComponent<Button>().interactable = true;
			// PlayerPrefs.Save also writes the upgrade keys that the UPGRADE_* methods set without
			// saving.
			PlayerPrefs.SetInt ("PLAYER_LEVEL", PLAYER_LEVEL);
			PlayerPrefs.Save ();
			BOOK.BOOK_PICKUP = -1;
			CHK_UPGRADE = 0;
			LEVEL_UP_SHOWN = 0;
			UPGRADE_PANEL.SetActive (false);
			TIMER1.sec = 10;
	}

	/// <summary>
	/// Raises the speed level, capped at 9, and stores it under MAX_SPEED. It shows only the speed
	/// text and locks all four buttons, so each level-up gives exactly one upgrade. It then shows
	/// the OK panel and redraws the bars.
	/// </summary>
	public void UPGRADE_SPEED(){
		if(SPEED_UPGRADE<9){
			SPEED_UPGRADE++;
			PlayerPrefs.SetInt ("MAX_SPEED", SPEED_UPGRADE);
		}
		TXT_SPEED.SetActive (true);
		TXT_ENGINE.SetActive (false);
		TXT_CONTROL.SetActive (false);
		TXT_BRAKE.SetActive (false);
		UP1.GetComponent<Button>().interactable = false;
		UP2.GetComponent<Button>().interactable = false;
		UP3.GetComponent<Button>().interactable = false;
		UP4.GetComponent<Button>().interactable = false;
		UPGRADE_PANEL_OK.SetActive (true);
		CHK_UPGRADE = 1;
		UPDATE_PARAMS ();
	}
	/// <summary>
	/// Follows the UPGRADE_SPEED pattern, but uses the ENGINE key and TXT_ENGINE.
	/// </summary>
	public void UPGRADE_ENGINE(){
		if(ENGINE_UPGRADE<9){
			ENGINE_UPGRADE++;
			PlayerPrefs.SetInt ("ENGINE", ENGINE_UPGRADE);
		}
		TXT_SPEED.SetActive (false);
		TXT_ENGINE.SetActive (true);
		TXT_CONTROL.SetActive (false);
		TXT_BRAKE.SetActive (false);
		UP1.GetComponent<Button>().interactable = false;
		UP2.GetComponent<Button>().interactable = false;
		UP3.GetComponent<Button>().interactable = false;
		UP4.GetComponent<Button>().interactable = false;
		UPGRADE_PANEL_OK.SetActive (true);
		CHK_UPGRADE = 1;
		UPDATE_PARAMS ();
	}
	/// <summary>
	/// Follows the UPGRADE_SPEED pattern, but uses the BRAKE key and TXT_BRAKE.
	/// </summary>
	public void UPGRADE_BRAKE(){
		if(BRAKE_UPGRADE<9){
			BRAKE_UPGRADE++;
			PlayerPrefs.SetInt ("BRAKE", BRAKE_UPGRADE);
		}
		TXT_SPEED.SetActive (false);
		TXT_ENGINE.SetActive (false);
		TXT_CONTROL.SetActive (false);
		TXT_BRAKE.SetActive (true);
		UP1.GetComponent<Button>().interactable = false;
		UP2.GetComponent<Button>().interactable = false;
		UP3.GetComponent<Button>().interactable = false;
		UP4.GetComponent<Button>().interactable = false;
		UPGRADE_PANEL_OK.SetActive (true);
		CHK_UPGRADE = 1;
		UPDATE_PARAMS ();
	}
	/// <summary>
	/// Follows the UPGRADE_SPEED pattern, but stores the STEER key and shows TXT_CONTROL, whose bar
	/// is CONTROL_LINE.
	/// </summary>
	public void UPGRADE_STEER(){
		if (STEER_UPGRADE < 9) {
			STEER_UPGRADE++;
			PlayerPrefs.SetInt ("STEER", STEER_UPGRADE);
		}
		TXT_SPEED.SetActive (false);
		TXT_ENGINE.SetActive (false);
		TXT_CONTROL.SetActive (true);
		TXT_BRAKE.SetActive (false);
		UP1.GetComponent<Button>().interactable = false;
		UP2.GetComponent<Button>().interactable = false;
		UP3.GetComponent<Button>().interactable = false;
		UP4.GetComponent<Button>().interactable = false;
		UPGRADE_PANEL_OK.SetActive (true);
		CHK_UPGRADE = 1;
		UPDATE_PARAMS ();
	}
/// <summary>
/// SHOW_PANEL and CLOSE_PANEL swap the show and hide buttons so only the one that matches the panel
/// state is visible.
/// </summary>
public void SHOW_PANEL(){
		BUTTON_SHOW.SetActive (false);
		BUTTON_HIDE.SetActive (true);
		XP_PANEL.SetActive (true);
	}
	public void CLOSE_PANEL(){
		BUTTON_SHOW.SetActive (true);
		BUTTON_HIDE.SetActive (false);
		XP_PANEL.SetActive (false);
	}

	/// <summary>
	/// Each bar fills to (level + 1) / 10, so level 0 shows 0.1 and level 3 shows 0.4. A level
	/// outside 0 to 9 matches no branch and leaves that bar as it was.
	/// </summary>
	public void UPDATE_PARAMS(){
		if(SPEED_UPGRADE==0){
			SPEED_LINE.GetComponent <Image>().fillAmount = .1f;
		}
		if(SPEED_UPGRADE==1){
			SPEED_LINE.GetComponent <Image>().fillAmount = .2f;
		}
		if(SPEED_UPGRADE==2){
			SPEED_LINE.GetComponent <Image>().fillAmount = .3f;
		}
		if(SPEED_UPGRADE==3){
			SPEED_LINE.GetComponent <Image>().fillAmount = .4f;
		}
		if(SPEED_UPGRADE==4){
			SPEED_LINE.GetComponent <Image>().fillAmount = .5f;
		}
		if(SPEED_UPGRADE==5){
			SPEED_LINE.GetComponent <Image>().fillAmount = .6f;
		}
		if(SPEED_UPGRADE==6){
			SPEED_LINE.GetComponent <Image>().fillAmount = .7f;
		}
		if(SPEED_UPGRADE==7){
			SPEED_LINE.GetComponent <Image>().fillAmount = .8f;
		}
		if(SPEED_UPGRADE==8){
			SPEED_LINE.GetComponent <Image>().fillAmount = .9f;
		}
		if(SPEED_UPGRADE==9){
			SPEED_LINE.GetComponent <Image>().fillAmount = 1f;
		}
		// The engine bar follows the same mapping from ENGINE_UPGRADE.
		if(ENGINE_UPGRADE==0){
			ENGINE_LINE.GetComponent <Image>().fillAmount = .1f;
		}
		if(ENGINE_UPGRADE==1){
			ENGINE_LINE.GetComponent <Image>().fillAmount = .2f;
		}
		if(ENGINE_UPGRADE==2){
			ENGINE_LINE.GetComponent <Image>().fillAmount = .3f;
		}
		if(ENGINE_UPGRADE==3){
			ENGINE_LINE.GetComponent <Image>().fillAmount = .4f;
		}
		if(ENGINE_UPGRADE==4){
			ENGINE_LINE.GetComponent <Image>().fillAmount = .5f;
		}
		if(ENGINE_UPGRADE==5){
			ENGINE_LINE.GetComponent <Image>().fillAmount = .6f;
		}
		if(ENGINE_UPGRADE==6){
			ENGINE_LINE.GetComponent <Image>().fillAmount = .7f;
		}
		if(ENGINE_UPGRADE==7){
			ENGINE_LINE.GetComponent <Image>().fillAmount = .8f;
		}
		if(ENGINE_UPGRADE==8){
			ENGINE_LINE.GetComponent <Image>().fillAmount = .9f;
		}
		if(ENGINE_UPGRADE==9){
			ENGINE_LINE.GetComponent <Image>().fillAmount = 1f;
		}
		// The steering level drives CONTROL_LINE, with the same mapping.
		if(STEER_UPGRADE==0){
			CONTROL_LINE.GetComponent <Image>().fillAmount = .1f;
		}
		if(STEER_UPGRADE==1){
			CONTROL_LINE.GetComponent <Image>().fillAmount = .2f;
		}
		if(STEER_UPGRADE==2){
			CONTROL_LINE.GetComponent <Image>().fillAmount = .3f;
		}
		if(STEER_UPGRADE==3){
			CONTROL_LINE.GetComponent <Image>().fillAmount = .4f;
		}
		if(STEER_UPGRADE==4){
			CONTROL_LINE.GetComponent <Image>().fillAmount = .5f;
		}
		if(STEER_UPGRADE==5){
			CONTROL_LINE.GetComponent <Image>().fillAmount = .6f;
		}
		if(STEER_UPGRADE==6){
			CONTROL_LINE.GetComponent <Image>().fillAmount = .7f;
		}
		if(STEER_UPGRADE==7){
			CONTROL_LINE.GetComponent <Image>().fillAmount = .8f;
		}
		if(STEER_UPGRADE==8){
			CONTROL_LINE.GetComponent <Image>().fillAmount = .9f;
		}
		if(STEER_UPGRADE==9){
			CONTROL_LINE.GetComponent <Image>().fillAmount = 1f;
		}
		// The brake bar follows the same mapping from BRAKE_UPGRADE.
		if(BRAKE_UPGRADE==0){
			BRAKE_LINE.GetComponent <Image>().fillAmount = .1f;
		}
		if(BRAKE_UPGRADE==1){
			BRAKE_LINE.GetComponent <Image>().fillAmount = .2f;
		}
		if(BRAKE_UPGRADE==2){
			BRAKE_LINE.GetComponent <Image>().fillAmount = .3f;
		}
		if(BRAKE_UPGRADE==3){
			BRAKE_LINE.GetComponent <Image>().fillAmount = .4f;
		}
		if(BRAKE_UPGRADE==4){
			BRAKE_LINE.GetComponent <Image>().fillAmount = .5f;
		}
		if(BRAKE_UPGRADE==5){
			BRAKE_LINE.GetComponent <Image>().fillAmount = .6f;
		}
		if(BRAKE_UPGRADE==6){
			BRAKE_LINE.GetComponent <Image>().fillAmount = .7f;
		}
		if(BRAKE_UPGRADE==7){
			BRAKE_LINE.GetComponent <Image>().fillAmount = .8f;
		}
		if(BRAKE_UPGRADE==8){
			BRAKE_LINE.GetComponent <Image>().fillAmount = .9f;
		}
		if(BRAKE_UPGRADE==9){
			BRAKE_LINE.GetComponent <Image>().fillAmount = 1f;
		}
	}


}
