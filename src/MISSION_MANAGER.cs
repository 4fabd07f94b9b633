/*
 * Runs a chain of fourteen story jobs. After enough free play time, a message offers the next job.
 * Public methods answer each message and switch on the job's stage objects. Every 50 frames, stage
 * completions are detected from a shared flag and from counters owned by other classes. LateUpdate
 * drives the offer timer and the handlers that move one stage to the next; the ACTIVE_ and CLOSE_
 * methods are never called from inside this class. Per-job state sits in the ZAD_ fields, loaded
 * from and saved to PlayerPrefs, while the static BUSY, BUSY_NOW and ZADANIE_COMPLETE flags are
 * shared with the rest of the game.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;


public class MISSION_MANAGER : MonoBehaviour {
	/// <summary>
	/// Scratch holder for the stored PROGRESS value during a finishing method's read-add-write; it
	/// is set back to 0 right after the save, so it carries nothing from one call to the next.
	/// </summary>
	float PROGRESS;
	/// <summary>
	/// Counter toward the next job offer. It grows at 1.2 times real time, an offer needs it above
	/// 150, and every job-finishing method sets it back to 0.
	/// </summary>
	float  ZADANIE_TIMER;
	/// <summary>
	/// Image effect that is switched on whenever a message is shown and switched off by the public
	/// method that answers it.
	/// </summary>
	public UnityStandardAssets.ImageEffects.VignetteAndChromaticAberration EFFFECT1;
	/// <summary>
	/// Finish banner, kept active while comp_time stays above 0.1.
	/// </summary>
	public GameObject MISSION_COM_IMG;
		/// <summary>
		/// Message panels. ZADANIE_n_1SMS offers a job, the middle ones announce the next stage,
		/// and the last of each set announces the finish; each is hidden by the public method that
		/// answers it. The unprefixed ZADANIE_1_SMS, ZADANIE_2_SMS and ZADANIE_3_SMS belong to the
		/// first job.
		/// </summary>
		public GameObject ZADANIE_1_SMS,ZADANIE_2_SMS, ZADANIE_3_SMS, ZADANIE_1_1SMS,  ZADANIE_1_2SMS, ZADANIE_1_3SMS, ZADANIE_2_1SMS, ZADANIE_2_2SMS, ZADANIE_2_3SMS,  ZADANIE_3_1SMS,  ZADANIE_3_2SMS, ZADANIE_3_3SMS, ZADANIE_4_1SMS, ZADANIE_4_2SMS, ZADANIE_4_3SMS,  ZADANIE_5_1SMS,  ZADANIE_5_2SMS,  ZADANIE_5_3SMS,  ZADANIE_6_1SMS,  ZADANIE_6_2SMS,  ZADANIE_6_3SMS,  ZADANIE_7_1SMS,  ZADANIE_7_2SMS,  ZADANIE_8_1SMS,  ZADANIE_8_2SMS, ZADANIE_9_1SMS,  ZADANIE_9_2SMS, ZADANIE_9_3SMS, ZADANIE_10_1SMS,  ZADANIE_10_2SMS, ZADANIE_10_3SMS, ZADANIE_11_1SMS,  ZADANIE_11_2SMS,  ZADANIE_11_3SMS, ZADANIE_12_1SMS, ZADANIE_12_2SMS, ZADANIE_13_1SMS, ZADANIE_13_2SMS, ZADANIE_13_3SMS,  ZADANIE_13_4SMS ;
	/// <summary>
	/// Main game UI. Every offer condition requires it to be active, so hiding it while a message
	/// is up stops a second offer from firing.
	/// </summary>
	public GameObject UI;
	public AudioClip SMS;
	public AudioClip OK;
	public AudioClip COMPLETE;
	public AudioClip CAR_DOOR;
		public AudioClip MUSIC_1,MUSIC_2;

	/// <summary>
	/// Set to 1 when the current stage's goal is met. Each LateUpdate handler that consumes it sets
	/// it back to 0 before the later checks run, so one completion moves at most one stage. Being
	/// public static, it can also be raised from other classes.
	/// </summary>
	public static int ZADANIE_COMPLETE;
	/// <summary>
	/// Stage objects. A stage counts as current while its object is active in the hierarchy, and
	/// the handlers in LateUpdate use that test to decide which stage a completion belongs to. The
	/// _UI objects are switched on and off alongside their stages; ZADANIE_2_2_UI is itself the
	/// completion test for its stage.
	/// </summary>
	public GameObject ZADANIE_1,ZADANIE_2,  ZADANIE_1_1,  ZADANIE_1_2,  ZADANIE_2_1, ZADANIE_2_2, ZADANIE_2_2_UI,  ZADANIE_3_1, ZADANIE_3_2, ZADANIE_4_1, ZADANIE_4_2, ZADANIE_4_2_UI, ZADANIE_5_1,  ZADANIE_5_2, ZADANIE_6_1, ZADANIE_6_2, ZADANIE_6_2_UI,  ZADANIE_7_1,  ZADANIE_7_2_UI, ZADANIE_8_1, ZADANIE_8_2_UI, ZADANIE_9_0 ,  ZADANIE_9_1, ZADANIE_9_2_UI, ZADANIE_10_1, ZADANIE_10_2, ZADANIE_11_0 ,  ZADANIE_11_1,  ZADANIE_11_2_UI, ZADANIE_12_1, ZADANIE_12_2_UI, ZADANIE_13_1,   ZADANIE_13_2, ZADANIE_13_3;

	/// <summary>
	/// Alpha of the FX sprite flash; set to 1 on each stage completion and faded out in LateUpdate.
	/// </summary>
	float ALPHA2;
	public GameObject FX;
	/// <summary>
	/// Per-job state: 0 means not offered yet in this session, 2 means the offer has been shown so
	/// it will not repeat, and 1 means finished. Only the value 1 is ever written to PlayerPrefs,
	/// so a job left at 2 reads back as 0 after a restart. The index runs one ahead of the object
	/// names: ZAD_1 tracks ZADANIE_1 and ZADANIE_2, ZAD_2 tracks the ZADANIE_1_x objects, ZAD_3 the
	/// ZADANIE_2_x objects, and so on up to ZAD_14 for ZADANIE_13_x.
	/// </summary>
	int ZAD_1, ZAD_2, ZAD_3, ZAD_4, ZAD_5, ZAD_6, ZAD_7, ZAD_8, ZAD_9, ZAD_10, ZAD_11, ZAD_12, ZAD_13, ZAD_14;
	/// <summary>
	/// BUSY = 1 while a job is running, which stops ZADANIE_TIMER from counting. BUSY_NOW = 1
	/// while a mission message is on screen.
	/// </summary>
	public static int BUSY, BUSY_NOW;

	/// <summary>
	/// Seconds left to show MISSION_COM_IMG; each job-finishing method sets it to 4.
	/// </summary>
	float comp_time;
	public GameObject UI_CNAVS;

	/// <summary>
	/// Static fields keep their values across scene loads, so the shared counters and flags are
	/// cleared here before any check in LateUpdate reads them. Each job's finished flag is then
	/// loaded; PlayerPrefs.GetInt returns 0 for a key that was never saved, so a fresh install
	/// starts with every job unfinished.
	/// </summary>
	void Start () {
		ZADANIE_TIMER= 0;
		BILLLBOARDS.billboard = 0;
		ACCESORIES.boxes = 0;
		ACCESORIES1.boxes2 = 0;
		ACCESORIES2.boxes3 = 0;
		ACCESORIES3.boxes3 = 0;
		ATTENTION_TIMER.attention_timer = 0;
		ZAD_1 = PlayerPrefs.GetInt ("ZADANIE_1");
		ZAD_2 = PlayerPrefs.GetInt ("ZADANIE_2");
		ZAD_3 = PlayerPrefs.GetInt ("ZADANIE_3");
		ZAD_4 = PlayerPrefs.GetInt ("ZADANIE_4");
		ZAD_5 = PlayerPrefs.GetInt ("ZADANIE_5");
		ZAD_6 = PlayerPrefs.GetInt ("ZADANIE_6");
		ZAD_7 = PlayerPrefs.GetInt ("ZADANIE_7");
		ZAD_8 = PlayerPrefs.GetInt ("ZADANIE_8");
		ZAD_9 = PlayerPrefs.GetInt ("ZADANIE_9");
		ZAD_10 = PlayerPrefs.GetInt ("ZADANIE_10");
		ZAD_11 = PlayerPrefs.GetInt ("ZADANIE_11");
		ZAD_12 = PlayerPrefs.GetInt ("ZADANIE_12");
		ZAD_13 = PlayerPrefs.GetInt ("ZADANIE_13");
		ZAD_14 = PlayerPrefs.GetInt ("ZADANIE_14");
		ZADANIE_COMPLETE = 0;
		ALPHA2 = 0;
		BUSY = 0;
		BUSY_NOW = 0;
	}

	/// <summary>
	/// Every frame this runs the flash fade, the banner countdown and the offer timer. Every 50th
	/// frame it also runs the completion and offer checks, in a fixed order that matters because
	/// earlier blocks change the flags and objects that later ones test.
	/// </summary>
	void LateUpdate (){
		// The sprite gets the current alpha before it is lowered, so the drawn value lags one
		// frame. Starting from 1 at 60 fps, alpha drops about 0.0167 per frame and snaps to 0 once
		// it falls under 0.1, after roughly 0.9 s.
		if (ALPHA2 > 0) {
			FX.GetComponent<SpriteRenderer> ().color = new Color (255, 255, 255, ALPHA2);
		}
		if (ALPHA2 > 0) {
			ALPHA2 -= Time.deltaTime;
			if (ALPHA2 < 0.1F) {
				FX.GetComponent<SpriteRenderer> ().color = new Color (255, 255, 255, 0);
				ALPHA2 = 0;
			}
		}

		// With comp_time at 4 the banner stays up until the value falls below 0.1, about 3.9 s. It
		// is then hidden and the timer clamped to 0 so this branch stops running.
		if (comp_time > 0) {
			MISSION_COM_IMG.SetActive (true);
			comp_time -= Time.deltaTime;
			if (comp_time < 0.1F) {
				MISSION_COM_IMG.SetActive (false);
				comp_time = 0;
			}
		}


		// The offer timer only runs while no job is in progress and the player is neither wanted
		// nor chased. Handlers that set WANTED therefore also hold back the next offer until the
		// police state clears, even after BUSY drops to 0.
		if (BUSY == 0 & POLICE_CONTROL.WANTED == 0 & GAME_MANAGER.CHASE == 0) {
			ZADANIE_TIMER += Time.deltaTime * 1.2f;
		}
		
		// Completion and offer checks run once every 50 frames, about every 0.83 s at 60 fps, so a
		// goal can be met up to 50 frames before its stage moves on.
		if (Time.frameCount % 50 == 0) {
			// Counters owned by other classes turn into a completion only while the matching stage
			// object is active and no completion is pending; the counter is then cleared so it
			// cannot fire twice. Each check needs ZADANIE_COMPLETE to still be 0, so at most one
			// fires per pass and this order sets their priority.
			if (ACCESORIES3.boxes3 > 0.99f & ZADANIE_COMPLETE == 0 & ZADANIE_12_1.activeInHierarchy == true) {
				ACCESORIES3.boxes3 = 0;
				ZADANIE_COMPLETE = 1;
			}
			if (ACCESORIES2.boxes3 > 0.99f & ZADANIE_COMPLETE == 0 & ZADANIE_11_1.activeInHierarchy == true) {
				ACCESORIES2.boxes3 = 0;
				ZADANIE_COMPLETE = 1;
			}
			if (ACCESORIES1.boxes2 > 0.99f & ZADANIE_COMPLETE == 0 & ZADANIE_9_1.activeInHierarchy == true) {
				ACCESORIES1.boxes2 = 0;
				ZADANIE_COMPLETE = 1;
			}
			if (ACCESORIES.boxes > 0.99f & ZADANIE_COMPLETE == 0 & ZADANIE_7_1.activeInHierarchy == true) {
				ACCESORIES.boxes = 0;
				ZADANIE_COMPLETE = 1;
			}
			// For the ZADANIE_6_1 stage the billboard counter must sit between 0.59 and 0.61. It
			// is not reset here, so it can keep rising to the 0.99 checked for ZADANIE_6_2 next.
			if (BILLLBOARDS.billboard > 0.59F & BILLLBOARDS.billboard < 0.61F & ZADANIE_COMPLETE == 0 & ZADANIE_6_1.activeInHierarchy == true) {
				ZADANIE_COMPLETE = 1;
			}
			if (BILLLBOARDS.billboard > 0.99f & ZADANIE_COMPLETE == 0 & ZADANIE_6_2.activeInHierarchy == true) {
				BILLLBOARDS.billboard = 0;
				ZADANIE_COMPLETE = 1;
			}
			
			// Unlike the counter checks above, this one is not tied to any stage object, so it
			// completes whichever stage is current.
			if (ATTENTION_TIMER.attention_timer > 0.95F & ZADANIE_COMPLETE == 0) {
				ATTENTION_TIMER.attention_timer = 0;
				ZADANIE_COMPLETE = 1;
			}
			if (ATTENTION_TIMER.attention_timer > 0.95F & ZADANIE_COMPLETE == 0) {
				ATTENTION_TIMER.attention_timer = 0;
				ZADANIE_COMPLETE = 1;
			}

			
			// Offer for the first job. It needs the offer timer above 150, the game not paused
			// (timeScale above 0), the main UI showing and the message not already up. Setting
			// ZAD_1 to 2 stops the offer from repeating, and hiding UI blocks every later offer in
			// this pass. Vibration only happens when the menu setting is 1.
			if (ZADANIE_TIMER > 150 & Time.timeScale > 0 & ZAD_1 == 0 & UI.activeInHierarchy == true & ZADANIE_1_SMS.activeInHierarchy == false) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				EFFFECT1.enabled = true;
				UI.SetActive (false);
				AudioSource.PlayClipAtPoint (SMS, Camera.main.transform.localPosition);
				ZADANIE_1_SMS.SetActive (true);
				BUSY_NOW = 1;
				ZAD_1 = 2;
			} if (ZADANIE_COMPLETE == 1 & ZADANIE_1.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				BUSY_NOW = 1;
				ZADANIE_1.SetActive (false);
				ZADANIE_2.SetActive (true);
				ZADANIE_2_SMS.SetActive (true);
				UI.SetActive (false);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				BUSY = 1;
				EFFFECT1.enabled = true;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_2.activeInHierarchy == true) {
				BUSY_NOW = 1;
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				if (RADIO_MANAGER.RADIO_ == 0) {
					AudioSource.PlayClipAtPoint (MUSIC_1, Camera.main.transform.localPosition);
				}
				ZADANIE_2.SetActive (false);
				ZADANIE_3_SMS.SetActive (true);
				
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				EFFFECT1.enabled = true;
			}
			
			
			// Offer for the ZADANIE_1_x job. It has the same gates as the first offer plus ZAD_1
			// finished. Clearing ZADANIE_COMPLETE means a flag left over from before the offer
			// cannot finish ZADANIE_1_1 as soon as it is switched on.
			if (ZADANIE_TIMER > 150 & Time.timeScale > 0 & ZAD_2 == 0 & ZAD_1 == 1 & UI.activeInHierarchy == true & ZADANIE_1_1SMS.activeInHierarchy == false) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				TIMER1.sec = 360;
				EFFFECT1.enabled = true;
				UI.SetActive (false);
				AudioSource.PlayClipAtPoint (SMS, Camera.main.transform.localPosition);
				ZADANIE_1_1SMS.SetActive (true);
				BUSY_NOW = 1;
				ZAD_2 = 2;
				ZADANIE_COMPLETE = 0;
			} if (ZADANIE_COMPLETE == 1 & ZADANIE_1_1.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				BUSY_NOW = 1;
				ZADANIE_1_1.SetActive (false);
				ZADANIE_1_2.SetActive (true);
				ZADANIE_1_2SMS.SetActive (true);
				UI.SetActive (false);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				BUSY = 1;
				EFFFECT1.enabled = true;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_1_2.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				
				BUSY_NOW = 1;
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				if (RADIO_MANAGER.RADIO_ == 0) {
					AudioSource.PlayClipAtPoint (MUSIC_1, Camera.main.transform.localPosition);
				}
				ZADANIE_1_2.SetActive (false);
				ZADANIE_1_3SMS.SetActive (true);
				
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				EFFFECT1.enabled = true;
			}
			
			
			// Offer for the ZADANIE_2_x job. Every earlier ZAD must already be 1, and this chained
			// requirement grows by one flag with each later job.
			if (ZADANIE_TIMER > 150 & Time.timeScale > 0 & ZAD_3 == 0 & ZAD_2 == 1 & ZAD_1 == 1 & UI.activeInHierarchy == true & ZADANIE_2_1SMS.activeInHierarchy == false) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				TIMER1.sec = 360;
				EFFFECT1.enabled = true;
				UI.SetActive (false);
				AudioSource.PlayClipAtPoint (SMS, Camera.main.transform.localPosition);
				ZADANIE_2_1SMS.SetActive (true);
				BUSY_NOW = 1;
				ZAD_3 = 2;
				ZADANIE_COMPLETE = 0;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_2_1.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				BUSY_NOW = 1;
				ZADANIE_2_1.SetActive (false);
				ZADANIE_2_2SMS.SetActive (true);
				UI.SetActive (false);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				BUSY = 1;
				EFFFECT1.enabled = true;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_2_2_UI.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				BUSY_NOW = 1;
				ZADANIE_2_2.SetActive (false);
				ZADANIE_2_2_UI.SetActive (false);
				ZADANIE_2_3SMS.SetActive (true);
				UI.SetActive (false);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				BUSY = 1;
				EFFFECT1.enabled = true;
				if (GAME_MANAGER.POLICE_LOAD == 1) {
					POLICE_CONTROL.WANTED = 1;
					POLICE_CONTROL.wanted_timer = 5;
				}
			}
			
			// Offer for the ZADANIE_3_x job, which needs ZAD_1 to ZAD_3 finished.
			if (ZADANIE_TIMER > 150 & Time.timeScale > 0 & ZAD_4 == 0 & ZAD_1 == 1 & ZAD_3 == 1 & ZAD_2 == 1 & UI.activeInHierarchy == true & ZADANIE_3_1SMS.activeInHierarchy == false) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				TIMER1.sec = 360;
				EFFFECT1.enabled = true;
				UI.SetActive (false);
				AudioSource.PlayClipAtPoint (SMS, Camera.main.transform.localPosition);
				ZADANIE_3_1SMS.SetActive (true);
				BUSY_NOW = 1;
				ZAD_4 = 2;
				ZADANIE_COMPLETE = 0;
			} if (ZADANIE_COMPLETE == 1 & ZADANIE_3_1.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {Handheld.Vibrate ();}
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				BUSY_NOW = 1;
				ZADANIE_3_1.SetActive (false);
				ZADANIE_3_2.SetActive (true);
				ZADANIE_3_2SMS.SetActive (true);
				UI.SetActive (false);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				BUSY = 1;
				EFFFECT1.enabled = true;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_3_2.activeInHierarchy == true) {
				
				// Completing ZADANIE_3_2 shows the finish message, which is answered by
				// CLOSE_ZADANIE_3_3.
				BUSY_NOW = 1;
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				if (RADIO_MANAGER.RADIO_ == 0) {
					AudioSource.PlayClipAtPoint (MUSIC_1, Camera.main.transform.localPosition);
				}
				ZADANIE_3_2.SetActive (false);
				ZADANIE_3_3SMS.SetActive (true);
				
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				EFFFECT1.enabled = true;
			}
			// Offer for the ZADANIE_4_x job, which needs ZAD_1 to ZAD_4 finished.
			if (ZADANIE_TIMER > 150 & Time.timeScale > 0 & ZAD_5 == 0 & ZAD_1 == 1 & ZAD_3 == 1 & ZAD_2 == 1 & ZAD_4 == 1 & UI.activeInHierarchy == true & ZADANIE_4_1SMS.activeInHierarchy == false) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				TIMER1.sec = 360;
				EFFFECT1.enabled = true;
				UI.SetActive (false);
				AudioSource.PlayClipAtPoint (SMS, Camera.main.transform.localPosition);
				ZADANIE_4_1SMS.SetActive (true);
				BUSY_NOW = 1;
				ZAD_5 = 2;
				ZADANIE_COMPLETE = 0;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_4_1.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				BUSY_NOW = 1;
				ZADANIE_4_1.SetActive (false);
				ZADANIE_4_2.SetActive (true);
				ZADANIE_4_2SMS.SetActive (true);
				UI.SetActive (false);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				BUSY = 1;
				EFFFECT1.enabled = true;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_4_2.activeInHierarchy == true) {
				
				// Finish of ZADANIE_4_2. ZADANIE_4_2_UI stays on until CLOSE_ZADANIE_4_3 hides it.
				BUSY_NOW = 1;
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				if (RADIO_MANAGER.RADIO_ == 0) {
					AudioSource.PlayClipAtPoint (MUSIC_1, Camera.main.transform.localPosition);
				}
				ZADANIE_4_2.SetActive (false);
				ZADANIE_4_3SMS.SetActive (true);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				EFFFECT1.enabled = true;
			}
			// 5
			
			if (ZADANIE_TIMER > 150 & Time.timeScale > 0 & ZAD_6 == 0 & ZAD_1 == 1 & ZAD_3 == 1 & ZAD_2 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & UI.activeInHierarchy == true & ZADANIE_5_1SMS.activeInHierarchy == false) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				// TIMER1.sec is set to 360 by every offer except the first and the ZADANIE_8_1
				// offer.
				TIMER1.sec = 360;
				EFFFECT1.enabled = true;
				UI.SetActive (false);
				AudioSource.PlayClipAtPoint (SMS, Camera.main.transform.localPosition);
				ZADANIE_5_1SMS.SetActive (true);
				BUSY_NOW = 1;
				ZAD_6 = 2;
				ZADANIE_COMPLETE = 0;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_5_1.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				BUSY_NOW = 1;
				ZADANIE_5_1.SetActive (false);
				ZADANIE_5_2.SetActive (true);
				ZADANIE_5_2SMS.SetActive (true);
				UI.SetActive (false);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				BUSY = 1;
				EFFFECT1.enabled = true;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_5_2.activeInHierarchy == true) {
				// Final ZADANIE_5 stage; this finish has no police reaction.
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				BUSY_NOW = 1;
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				if (RADIO_MANAGER.RADIO_ == 0) {
					AudioSource.PlayClipAtPoint (MUSIC_1, Camera.main.transform.localPosition);
				}
				ZADANIE_5_2.SetActive (false);
				ZADANIE_5_3SMS.SetActive (true);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				EFFFECT1.enabled = true;
			}
			// 6
			
			if (ZADANIE_TIMER > 150 & Time.timeScale > 0 & ZAD_7 == 0 & ZAD_6 == 1 & ZAD_1 == 1 & ZAD_3 == 1 & ZAD_2 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & UI.activeInHierarchy == true & ZADANIE_6_1SMS.activeInHierarchy == false) {
				// Offer for the ZADANIE_6_x job, which needs ZAD_1 to ZAD_6 finished.
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				TIMER1.sec = 360;
				EFFFECT1.enabled = true;
				UI.SetActive (false);
				AudioSource.PlayClipAtPoint (SMS, Camera.main.transform.localPosition);
				ZADANIE_6_1SMS.SetActive (true);
				BUSY_NOW = 1;
				ZAD_7 = 2;
				ZADANIE_COMPLETE = 0;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_6_1.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				BUSY_NOW = 1;
				ZADANIE_6_1.SetActive (false);
				ZADANIE_6_2.SetActive (true);
				ZADANIE_6_2SMS.SetActive (true);
				UI.SetActive (false);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				BUSY = 1;
				EFFFECT1.enabled = true;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_6_2.activeInHierarchy == true) {
				// Finish of the billboard job. As with ZADANIE_2_2_UI, the player is made wanted
				// with wanted_timer 5 when POLICE_LOAD is 1.
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				
				BUSY_NOW = 1;
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				if (RADIO_MANAGER.RADIO_ == 0) {
					AudioSource.PlayClipAtPoint (MUSIC_1, Camera.main.transform.localPosition);
				}
				ZADANIE_6_2.SetActive (false);
				ZADANIE_6_3SMS.SetActive (true);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				EFFFECT1.enabled = true;
				if (GAME_MANAGER.POLICE_LOAD == 1) {
					POLICE_CONTROL.WANTED = 1;
					POLICE_CONTROL.wanted_timer = 5;
				}
			}
			
			// 7
			
			
			
			
			
			if (ZADANIE_TIMER > 150 & Time.timeScale > 0 & ZAD_7 == 1 & ZAD_8 == 0 & ZAD_6 == 1 & ZAD_1 == 1 & ZAD_3 == 1 & ZAD_2 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & UI.activeInHierarchy == true & ZADANIE_7_1SMS.activeInHierarchy == false) {
				// Offer for the ZADANIE_7 job. The box counter its completion depends on is zeroed
				// at offer time, so boxes counted earlier do not count toward it.
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				TIMER1.sec = 360;
				EFFFECT1.enabled = true;
				UI.SetActive (false);
				AudioSource.PlayClipAtPoint (SMS, Camera.main.transform.localPosition);
				ZADANIE_7_1SMS.SetActive (true);
				BUSY_NOW = 1;
				ZAD_8 = 2;
				ZADANIE_COMPLETE = 0;
				ACCESORIES.boxes = 0;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_7_1.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				
				BUSY_NOW = 1;
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				if (RADIO_MANAGER.RADIO_ == 0) {
					AudioSource.PlayClipAtPoint (MUSIC_1, Camera.main.transform.localPosition);
				}
				ZADANIE_7_1.SetActive (false);
				ZADANIE_7_2SMS.SetActive (true);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				EFFFECT1.enabled = true;
			}
			
			// 8
			
			if (ZADANIE_TIMER > 150 & Time.timeScale > 0 & ZAD_9 == 0 & ZAD_7 == 1 & ZAD_8 == 1 & ZAD_6 == 1 & ZAD_1 == 1 & ZAD_3 == 1 & ZAD_2 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & UI.activeInHierarchy == true & ZADANIE_8_1SMS.activeInHierarchy == false) {
				// This offer leaves TIMER1.sec alone but clears the attention timer, so only a
				// value built up after the offer can complete the job.
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				
				EFFFECT1.enabled = true;
				UI.SetActive (false);
				AudioSource.PlayClipAtPoint (SMS, Camera.main.transform.localPosition);
				ZADANIE_8_1SMS.SetActive (true);
				BUSY_NOW = 1;
				ZAD_9 = 2;
				ZADANIE_COMPLETE = 0;
				ATTENTION_TIMER.attention_timer = 0;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_8_1.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				
				BUSY_NOW = 1;
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				if (RADIO_MANAGER.RADIO_ == 0) {
					AudioSource.PlayClipAtPoint (MUSIC_1, Camera.main.transform.localPosition);
				}
				ZADANIE_8_1.SetActive (false);
				ZADANIE_8_2SMS.SetActive (true);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				EFFFECT1.enabled = true;
			}
			// 9
			if (ZADANIE_TIMER > 150 & Time.timeScale > 0 & ZAD_10 == 0 & ZAD_9 == 1 & ZAD_7 == 1 & ZAD_8 == 1 & ZAD_6 == 1 & ZAD_1 == 1 & ZAD_3 == 1 & ZAD_2 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & UI.activeInHierarchy == true & ZADANIE_9_1SMS.activeInHierarchy == false) {
				// The ZADANIE_9 offer also clears the attention timer before the job starts.
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				TIMER1.sec = 360;
				EFFFECT1.enabled = true;
				UI.SetActive (false);
				AudioSource.PlayClipAtPoint (SMS, Camera.main.transform.localPosition);
				ZADANIE_9_1SMS.SetActive (true);
				BUSY_NOW = 1;
				ZAD_10 = 2;
				ZADANIE_COMPLETE = 0;
				ATTENTION_TIMER.attention_timer = 0;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_9_0.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				BUSY_NOW = 1;
				ZADANIE_9_0.SetActive (false);
				ZADANIE_9_2SMS.SetActive (true);
				UI.SetActive (false);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				BUSY = 1;
				EFFFECT1.enabled = true;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_9_1.activeInHierarchy == true) {
				// ZADANIE_9_1 is completed by the ACCESORIES1 counter. Its finish message is
				// answered by CLOSE_ZADANIE_9_2.
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				
				BUSY_NOW = 1;
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				if (RADIO_MANAGER.RADIO_ == 0) {
					AudioSource.PlayClipAtPoint (MUSIC_1, Camera.main.transform.localPosition);
				}
				ZADANIE_9_1.SetActive (false);
				ZADANIE_9_3SMS.SetActive (true);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				EFFFECT1.enabled = true;
			}
			
			
			// 10
			
			if (ZADANIE_TIMER > 150 & Time.timeScale > 0 & ZAD_11 == 0 & ZAD_10 == 1 & ZAD_9 == 1 & ZAD_7 == 1 & ZAD_8 == 1 & ZAD_6 == 1 & ZAD_1 == 1 & ZAD_3 == 1 & ZAD_2 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & UI.activeInHierarchy == true & ZADANIE_10_1SMS.activeInHierarchy == false) {
				// Offer for the ZADANIE_10_x job, which needs ZAD_1 to ZAD_10 finished.
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				TIMER1.sec = 360;
				EFFFECT1.enabled = true;
				UI.SetActive (false);
				AudioSource.PlayClipAtPoint (SMS, Camera.main.transform.localPosition);
				ZADANIE_10_1SMS.SetActive (true);
				BUSY_NOW = 1;
				ZAD_11 = 2;
				ZADANIE_COMPLETE = 0;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_10_1.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				BUSY_NOW = 1;
				ZADANIE_10_1.SetActive (false);
				ZADANIE_10_2.SetActive (true);
				ZADANIE_10_2SMS.SetActive (true);
				UI.SetActive (false);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				BUSY = 1;
				EFFFECT1.enabled = true;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_10_2.activeInHierarchy == true) {
				
				// Finish of ZADANIE_10_2. The message is answered by CLOSE_ZADANIE_10_3.
				BUSY_NOW = 1;
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				if (RADIO_MANAGER.RADIO_ == 0) {
					AudioSource.PlayClipAtPoint (MUSIC_1, Camera.main.transform.localPosition);
				}
				ZADANIE_10_2.SetActive (false);
				ZADANIE_10_3SMS.SetActive (true);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				EFFFECT1.enabled = true;
			}
			// 11
			
			
			
			if (ZADANIE_TIMER > 150 & Time.timeScale > 0 & ZAD_12 == 0 & ZAD_11 == 1 & ZAD_10 == 1 & ZAD_9 == 1 & ZAD_7 == 1 & ZAD_8 == 1 & ZAD_6 == 1 & ZAD_1 == 1 & ZAD_3 == 1 & ZAD_2 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & UI.activeInHierarchy == true & ZADANIE_11_1SMS.activeInHierarchy == false) {
				// Offer for the ZADANIE_11_x job, which needs ZAD_1 to ZAD_11 finished.
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				TIMER1.sec = 360;
				EFFFECT1.enabled = true;
				UI.SetActive (false);
				AudioSource.PlayClipAtPoint (SMS, Camera.main.transform.localPosition);
				ZADANIE_11_1SMS.SetActive (true);
				BUSY_NOW = 1;
				ZAD_12 = 2;
				ZADANIE_COMPLETE = 0;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_11_0.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				BUSY_NOW = 1;
				ZADANIE_11_0.SetActive (false);
				ZADANIE_11_2_UI.SetActive (true);
				ZADANIE_11_2SMS.SetActive (true);
				UI.SetActive (false);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				BUSY = 1;
				EFFFECT1.enabled = true;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_11_1.activeInHierarchy == true) {
				// ZADANIE_11_1 is completed by the ACCESORIES2 counter. Its _UI object goes off
				// here, and when POLICE_LOAD is 1 the player becomes wanted with wanted_timer 6.
				ZADANIE_11_2_UI.SetActive (false);
				BUSY_NOW = 1;
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				if (RADIO_MANAGER.RADIO_ == 0) {
					AudioSource.PlayClipAtPoint (MUSIC_1, Camera.main.transform.localPosition);
				}
				ZADANIE_11_1.SetActive (false);
				ZADANIE_11_3SMS.SetActive (true);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				EFFFECT1.enabled = true;
				if (GAME_MANAGER.POLICE_LOAD == 1) {
					POLICE_CONTROL.WANTED = 1;
					POLICE_CONTROL.wanted_timer = 6;
				}
			}
			// 12
			
			
			
			if (ZADANIE_TIMER > 150 & Time.timeScale > 0 & ZAD_13 == 0 & ZAD_12 == 1 & ZAD_11 == 1 & ZAD_10 == 1 & ZAD_9 == 1 & ZAD_7 == 1 & ZAD_8 == 1 & ZAD_6 == 1 & ZAD_1 == 1 & ZAD_3 == 1 & ZAD_2 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & UI.activeInHierarchy == true & ZADANIE_12_1SMS.activeInHierarchy == false) {
				// Offer for the ZADANIE_12 job, which needs ZAD_1 to ZAD_12 finished.
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				TIMER1.sec = 360;
				EFFFECT1.enabled = true;
				UI.SetActive (false);
				AudioSource.PlayClipAtPoint (SMS, Camera.main.transform.localPosition);
				ZADANIE_12_1SMS.SetActive (true);
				BUSY_NOW = 1;
				ZAD_13 = 2;
				ZADANIE_COMPLETE = 0;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_12_1.activeInHierarchy == true) {
				
				// ZADANIE_12_1 is a single stage completed by the ACCESORIES3 counter.
				// ZADANIE_12_2_UI stays on until CLOSE_ZADANIE_12_2.
				BUSY_NOW = 1;
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				if (RADIO_MANAGER.RADIO_ == 0) {
					AudioSource.PlayClipAtPoint (MUSIC_1, Camera.main.transform.localPosition);
				}
				ZADANIE_12_1.SetActive (false);
				ZADANIE_12_2SMS.SetActive (true);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				EFFFECT1.enabled = true;
			}
			
			// 13
			if (ZADANIE_TIMER > 150 & Time.timeScale > 0 & ZAD_14 == 0 & ZAD_13 == 1 & ZAD_12 == 1 & ZAD_11 == 1 & ZAD_10 == 1 & ZAD_9 == 1 & ZAD_7 == 1 & ZAD_8 == 1 & ZAD_6 == 1 & ZAD_1 == 1 & ZAD_3 == 1 & ZAD_2 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & UI.activeInHierarchy == true & ZADANIE_13_1SMS.activeInHierarchy == false) {
				// Offer for the last job, which needs ZAD_1 to ZAD_13 finished.
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				TIMER1.sec = 360;
				EFFFECT1.enabled = true;
				UI.SetActive (false);
				AudioSource.PlayClipAtPoint (SMS, Camera.main.transform.localPosition);
				ZADANIE_13_1SMS.SetActive (true);
				BUSY_NOW = 1;
				ZAD_14 = 2;
				ZADANIE_COMPLETE = 0;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_13_1.activeInHierarchy == true) {
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				BUSY_NOW = 1;
				ZADANIE_13_1.SetActive (false);
				ZADANIE_13_2.SetActive (true);
				ZADANIE_13_2SMS.SetActive (true);
				UI.SetActive (false);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				BUSY = 1;
				EFFFECT1.enabled = true;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_13_2.activeInHierarchy == true) {
				// ZADANIE_13_3 is enabled here while its message is up; ACTIVE_ZADANIE_13_4 only
				// hides that message.
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				BUSY_NOW = 1;
				ZADANIE_13_2.SetActive (false);
				ZADANIE_13_3.SetActive (true);
				ZADANIE_13_3SMS.SetActive (true);
				UI.SetActive (false);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				BUSY = 1;
				EFFFECT1.enabled = true;
			}if (ZADANIE_COMPLETE == 1 & ZADANIE_13_3.activeInHierarchy == true) {
			
				// Finish of the last job. When POLICE_LOAD is 1 it sets wanted_timer 7;
				// ACTIVE_ZADANIE_13_4 set 10 earlier in the same job.
				BUSY_NOW = 1;
				AudioSource.PlayClipAtPoint (COMPLETE, Camera.main.transform.localPosition);
				if (MENU_MANAGER.VIBRATOR == 1) {
					IntenseVibration.Instance.Vibrate (300);
				}
				if (RADIO_MANAGER.RADIO_ == 0) {
					AudioSource.PlayClipAtPoint (MUSIC_1, Camera.main.transform.localPosition);
				}
				ZADANIE_13_3.SetActive (false);
				ZADANIE_13_4SMS.SetActive (true);
				ZADANIE_COMPLETE = 0;
				ALPHA2 = 1;
				EFFFECT1.enabled = true;
				if (GAME_MANAGER.POLICE_LOAD == 1) {
					POLICE_CONTROL.WANTED = 1;
					POLICE_CONTROL.wanted_timer = 7;
				}
			}

		}
	}

		/// <summary>
		/// Accepts the first job: hides the offer, switches the effect off, restores the UI and
		/// starts ZADANIE_1. BUSY = 1 stops the offer timer until the job's finishing method clears
		/// it.
		/// </summary>
		public void ACTIVE_ZADANIE_1 () {
			
			BUSY_NOW = 0;
			BUSY = 1;
			ZADANIE_1_SMS.SetActive (false);
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_1.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);

		}

		
		/// <summary>
		/// Restores the UI with BUSY raised and makes sure ZADANIE_2 is active.
		/// </summary>
		public void ACTIVE_ZADANIE_2 () {
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_1_SMS.SetActive (false);
			ZADANIE_2.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		}


		/// <summary>
		/// Answers ZADANIE_2_SMS. BUSY stays 1, so the offer timer stays stopped through the second
		/// stage. MUSIC_2 plays only when RADIO_ is 0.
		/// </summary>
		public void CLOSE_ZADANIE_2 () {
			
			if (RADIO_MANAGER.RADIO_ == 0) {
				AudioSource.PlayClipAtPoint (MUSIC_2, Camera.main.transform.localPosition);
			}
			BUSY_NOW = 0;

			AudioSource.PlayClipAtPoint (CAR_DOOR, Camera.main.transform.localPosition);
			if (MENU_MANAGER.VIBRATOR == 1) {
				IntenseVibration.Instance.Vibrate (50, 1);
			}
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_2_SMS.SetActive (false);

			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);

		}


		/// <summary>
		/// Finishes the first job. BUSY goes back to 0 so the offer timer resumes, and
		/// ZADANIE_TIMER restarts from 0, giving another ~125 s before the next offer.
		/// </summary>
		public void CLOSE_ZADANIE_3 () {
			BUSY_NOW = 0;
			AudioSource.PlayClipAtPoint (CAR_DOOR, Camera.main.transform.localPosition);
			if (MENU_MANAGER.VIBRATOR == 1) {
				IntenseVibration.Instance.Vibrate (50, 1);
			}
			BUSY = 0;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_3_SMS.SetActive (false);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
			comp_time = 4;
			PlayerPrefs.SetInt ("ZADANIE_1", 1);
			ZADANIE_TIMER = 0;
			ZAD_1 = 1;
			// Read-add-write of the stored total. GetFloat returns 0 when nothing has been saved,
			// so the first finish stores 0.373, and all fourteen finishes add up to 5.222.
			PROGRESS = PlayerPrefs.GetFloat ("PROGRESS");
			PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + 0.373f);
			PlayerPrefs.Save ();
			PROGRESS = 0;
			// The achievement is reported at 100 percent only when the local user is signed in.
			// The callback ignores the result, so a failed report is not retried here.
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_1", 100.0f, (bool success) => {
				});
			}
			// TIMER1.sec is set to 20 after each finish, compared with the 360 set by most offers.
			TIMER1.sec = 20;
		}	

		/// <summary>
		/// Accepts the ZADANIE_1_x job and starts its first stage, ZADANIE_1_1.
		/// </summary>
		public void ACTIVE_ZADANIE_1_1 () {
			ZADANIE_1_1SMS.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_1_1.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		}

		/// <summary>
		/// Answers ZADANIE_1_2SMS and switches on ZADANIE_1_2, with the car door sound and a short
		/// vibration.
		/// </summary>
		public void ACTIVE_ZADANIE_1_2 () {
			if (RADIO_MANAGER.RADIO_ == 0) {
				AudioSource.PlayClipAtPoint (MUSIC_2, Camera.main.transform.localPosition);
			}
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_1_2SMS.SetActive (false);
			ZADANIE_1_2.SetActive (true);
			AudioSource.PlayClipAtPoint (CAR_DOOR, Camera.main.transform.localPosition);
			if (MENU_MANAGER.VIBRATOR == 1) {
				IntenseVibration.Instance.Vibrate (50, 1);
			}
		} 

		/// <summary>
		/// Finishes the ZADANIE_1_x job. ZAD_2 = 1 satisfies the chained condition of the next
		/// offer once the offer timer passes 150 again.
		/// </summary>
		public void CLOSE_ZADANIE_1_3 () {
			BUSY_NOW = 0;
			AudioSource.PlayClipAtPoint (CAR_DOOR, Camera.main.transform.localPosition);
			if (MENU_MANAGER.VIBRATOR == 1) {
				IntenseVibration.Instance.Vibrate (50, 1);
			}
			BUSY = 0;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_1_3SMS.SetActive (false);
			
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
			comp_time = 4;

			ZAD_2 = 1;

			PlayerPrefs.SetInt ("ZADANIE_2", 1);
			ZADANIE_TIMER = 0;
			PROGRESS = PlayerPrefs.GetFloat ("PROGRESS");
			
			PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + 0.373f);
			PlayerPrefs.Save ();
			PROGRESS = 0;
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_2", 100.0f, (bool success) => {
				});
			}
			TIMER1.sec = 20;
		}	


		/// <summary>
		/// Accepts the ZADANIE_2_x job and starts ZADANIE_2_1.
		/// </summary>
		public void ACTIVE_ZADANIE_2_1 () {
			ZADANIE_2_1SMS.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);

			ZADANIE_2_1.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		}

		/// <summary>
		/// Starts ZADANIE_2_2 together with the _UI object that LateUpdate tests for its
		/// completion. ZADANIE_COMPLETE is cleared so a flag left over from the previous stage
		/// cannot finish this one straight away.
		/// </summary>
		public void ACTIVE_ZADANIE_2_2 () {
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_2_2SMS.SetActive (false);
			ZADANIE_2_2.SetActive (true);
			ZADANIE_2_2_UI.SetActive (true);
			AudioSource.PlayClipAtPoint (CAR_DOOR, Camera.main.transform.localPosition);
			if (MENU_MANAGER.VIBRATOR == 1) {
				IntenseVibration.Instance.Vibrate (50, 1);
			}
			ZADANIE_COMPLETE = 0;
			if (RADIO_MANAGER.RADIO_ == 0) {
				AudioSource.PlayClipAtPoint (MUSIC_2, Camera.main.transform.localPosition);
			}
		} 

		/// <summary>
		/// Finishes the ZADANIE_2_x job. Unlike most finishing methods it also plays MUSIC_1 when
		/// RADIO_ is 0.
		/// </summary>
		public void CLOSE_ZADANIE_2_3 () {
			if (RADIO_MANAGER.RADIO_ == 0) {
				AudioSource.PlayClipAtPoint (MUSIC_1, Camera.main.transform.localPosition);
			}
			BUSY_NOW = 0;
			AudioSource.PlayClipAtPoint (CAR_DOOR, Camera.main.transform.localPosition);
			if (MENU_MANAGER.VIBRATOR == 1) {
				IntenseVibration.Instance.Vibrate (50, 1);
			}
			BUSY = 0;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_2_3SMS.SetActive (false);
			
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
			comp_time = 4;
			
			PlayerPrefs.SetInt ("ZADANIE_3", 1);
			ZADANIE_TIMER = 0;
			ZAD_3 = 1;
			PROGRESS = PlayerPrefs.GetFloat ("PROGRESS");
			
			PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + 0.373f);
			PlayerPrefs.Save ();
			PROGRESS = 0;
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_3", 100.0f, (bool success) => {
				});
			}
			TIMER1.sec = 20;
		}	

		/// <summary>
		/// Accepts the ZADANIE_3_x job and starts ZADANIE_3_1.
		/// </summary>
		public void ACTIVE_ZADANIE_3_1 () {
			ZADANIE_3_1SMS.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_3_1.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		}

		/// <summary>
		/// Answers ZADANIE_3_2SMS. ZADANIE_3_2 was already switched on by the LateUpdate handler,
		/// so it stays active.
		/// </summary>
		public void ACTIVE_ZADANIE_3_2 () {
			if (RADIO_MANAGER.RADIO_ == 0) {
				AudioSource.PlayClipAtPoint (MUSIC_2, Camera.main.transform.localPosition);
			}
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_3_2SMS.SetActive (false);
			ZADANIE_3_2.SetActive (true);
			AudioSource.PlayClipAtPoint (CAR_DOOR, Camera.main.transform.localPosition);
			if (MENU_MANAGER.VIBRATOR == 1) {
				IntenseVibration.Instance.Vibrate (50, 1);
			}
		} 


		/// <summary>
		/// Finishes the ZADANIE_3_x job and marks ZAD_4 as done, both in memory and in PlayerPrefs.
		/// </summary>
		public void CLOSE_ZADANIE_3_3 () {
			BUSY_NOW = 0;
			AudioSource.PlayClipAtPoint (CAR_DOOR, Camera.main.transform.localPosition);
			if (MENU_MANAGER.VIBRATOR == 1) {
				IntenseVibration.Instance.Vibrate (50, 1);
			}
			BUSY = 0;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_3_3SMS.SetActive (false);
			
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
			comp_time = 4;
			
			ZAD_4 = 1;
			
			PlayerPrefs.SetInt ("ZADANIE_4", 1);
			ZADANIE_TIMER = 0;
			PROGRESS = PlayerPrefs.GetFloat ("PROGRESS");
			
			PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + 0.373f);
			PlayerPrefs.Save ();
			PROGRESS = 0;
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_4", 100.0f, (bool success) => {
				});
			}
			TIMER1.sec = 20;
		}	
		
		/// <summary>
		/// Accepts the ZADANIE_4_x job and starts ZADANIE_4_1.
		/// </summary>
		public void ACTIVE_ZADANIE_4_1 () {
			ZADANIE_4_1SMS.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			
			ZADANIE_4_1.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		}
		
		/// <summary>
		/// Answers ZADANIE_4_2SMS and adds ZADANIE_4_2_UI, with no car door sound or vibration.
		/// </summary>
		public void ACTIVE_ZADANIE_4_2 () {
			if (RADIO_MANAGER.RADIO_ == 0) {
				AudioSource.PlayClipAtPoint (MUSIC_2, Camera.main.transform.localPosition);
			}
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_4_2SMS.SetActive (false);
			ZADANIE_4_2.SetActive (true);
			ZADANIE_4_2_UI.SetActive (true);
		} 
		
		/// <summary>
		/// Finishes the ZADANIE_4_x job and hides ZADANIE_4_2_UI. This finish plays no car door
		/// sound.
		/// </summary>
		public void CLOSE_ZADANIE_4_3 () {
			BUSY_NOW = 0;
			
			BUSY = 0;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_4_3SMS.SetActive (false);
			ZADANIE_4_2_UI.SetActive (false);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
			comp_time = 4;
			
			ZAD_5 = 1;
			
			PlayerPrefs.SetInt ("ZADANIE_5", 1);
			ZADANIE_TIMER = 0;
			PROGRESS = PlayerPrefs.GetFloat ("PROGRESS");
			
			PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + 0.373f);
			PlayerPrefs.Save ();
			PROGRESS = 0;
			TIMER1.sec = 20;
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_5", 100.0f, (bool success) => {
				});
			}
		}	
		
		/// <summary>
		/// Accepts the ZADANIE_5_x job and starts ZADANIE_5_1.
		/// </summary>
		public void ACTIVE_ZADANIE_5_1 () {
			ZADANIE_5_1SMS.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			
			ZADANIE_5_1.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		}
		
		/// <summary>
		/// Answers ZADANIE_5_2SMS with BUSY still 1.
		/// </summary>
		public void ACTIVE_ZADANIE_5_2 () {
			if (RADIO_MANAGER.RADIO_ == 0) {
				AudioSource.PlayClipAtPoint (MUSIC_2, Camera.main.transform.localPosition);
			}
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_5_2SMS.SetActive (false);
			ZADANIE_5_2.SetActive (true);
		} 
		
		/// <summary>
		/// Finishes the ZADANIE_5_x job with the usual save, achievement and timer reset, and marks
		/// ZAD_6 as done.
		/// </summary>
		public void CLOSE_ZADANIE_5_3 () {
			
			// Finishing job 5 unlocks the boost in addition to the usual save.
			BOOST_BUTTON.UNLOCKED = 1;
			
			BUSY_NOW = 0;
			
			BUSY = 0;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_5_3SMS.SetActive (false);
			
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
			comp_time = 4;
			
			ZAD_6 = 1;
			
			PlayerPrefs.SetInt ("ZADANIE_6", 1);
			ZADANIE_TIMER = 0;
			PROGRESS = PlayerPrefs.GetFloat ("PROGRESS");
			
			PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + 0.373f);
			PlayerPrefs.Save ();
			PROGRESS = 0;
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_6", 100.0f, (bool success) => {
				});
			}
			TIMER1.sec = 20;
		}	
		
		/// <summary>
		/// Accepts the billboard job. ZADANIE_6_2_UI is switched on already at the first stage and
		/// stays on until CLOSE_ZADANIE_6_3.
		/// </summary>
		public void ACTIVE_ZADANIE_6_1 () {
			ZADANIE_6_1SMS.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			
			ZADANIE_6_1.SetActive (true);
			ZADANIE_6_2_UI.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		}
		
		/// <summary>
		/// Answers ZADANIE_6_2SMS for the second billboard stage.
		/// </summary>
		public void ACTIVE_ZADANIE_6_2 () {
			if (RADIO_MANAGER.RADIO_ == 0) {
				AudioSource.PlayClipAtPoint (MUSIC_2, Camera.main.transform.localPosition);
			}
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_6_2SMS.SetActive (false);
			ZADANIE_6_2.SetActive (true);
		} 
		/// <summary>
		/// Finishes the billboard job, hides ZADANIE_6_2_UI and marks ZAD_7 as done.
		/// </summary>
		public void CLOSE_ZADANIE_6_3 () {
			BUSY_NOW = 0;
			BUSY = 0;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_6_3SMS.SetActive (false);
			
			ZADANIE_6_2_UI.SetActive (false);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
			comp_time = 4;
			
			ZAD_7 = 1;
			
			PlayerPrefs.SetInt ("ZADANIE_7", 1);
			ZADANIE_TIMER = 0;
			PROGRESS = PlayerPrefs.GetFloat ("PROGRESS");
			
			PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + 0.373f);
			PlayerPrefs.Save ();
			PROGRESS = 0;
			TIMER1.sec = 20;
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_7", 100.0f, (bool success) => {
				});
			}
		}	
		
		
		/// <summary>
		/// Accepts the ZADANIE_7 job, starting ZADANIE_7_1 together with its _UI object.
		/// </summary>
		public void ACTIVE_ZADANIE_7_1 () {
			ZADANIE_7_1SMS.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			
			ZADANIE_7_1.SetActive (true);
			ZADANIE_7_2_UI.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		}
		
		/// <summary>
		/// Finishes the ZADANIE_7 job, hides ZADANIE_7_2_UI and marks ZAD_8 as done.
		/// </summary>
		public void CLOSE_ZADANIE_7_2 () {
			BUSY_NOW = 0;
			BUSY = 0;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_7_2SMS.SetActive (false);
			
			ZADANIE_7_2_UI.SetActive (false);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
			comp_time = 4;
			
			ZAD_8 = 1;
			
			PlayerPrefs.SetInt ("ZADANIE_8", 1);
			ZADANIE_TIMER = 0;
			PROGRESS = PlayerPrefs.GetFloat ("PROGRESS");
			
			PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + 0.373f);
			PlayerPrefs.Save ();
			PROGRESS = 0;
			TIMER1.sec = 20;
			
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_8", 100.0f, (bool success) => {
				});
			}
		}	
		
		/// <summary>
		/// Accepts the ZADANIE_8 job, starting ZADANIE_8_1 together with its _UI object.
		/// </summary>
		public void ACTIVE_ZADANIE_8_1 () {
			ZADANIE_8_1SMS.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			
			ZADANIE_8_1.SetActive (true);
			ZADANIE_8_2_UI.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		}
		
		/// <summary>
		/// Finishes the ZADANIE_8 job, hides ZADANIE_8_2_UI and marks ZAD_9 as done.
		/// </summary>
		public void CLOSE_ZADANIE_8_2 () {
			BUSY_NOW = 0;
			BUSY = 0;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_8_2SMS.SetActive (false);
			
			ZADANIE_8_2_UI.SetActive (false);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
			
			
			comp_time = 4;
			
			ZAD_9 = 1;
			
			PlayerPrefs.SetInt ("ZADANIE_9", 1);
			ZADANIE_TIMER = 0;
			PROGRESS = PlayerPrefs.GetFloat ("PROGRESS");
			
			PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + 0.373f);
			PlayerPrefs.Save ();
			PROGRESS = 0;
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_9", 100.0f, (bool success) => {
				});
			}
			TIMER1.sec = 20;
		}
		
		/// <summary>
		/// Accepts the ZADANIE_9 job. The stage started is ZADANIE_9_0, not ZADANIE_9_1.
		/// </summary>
		public void ACTIVE_ZADANIE_9_1 () {
			ZADANIE_9_1SMS.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_9_0.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		}
		
		/// <summary>
		/// Moves from ZADANIE_9_0 to ZADANIE_9_1 and shows ZADANIE_9_2_UI.
		/// </summary>
		public void ACTIVE_ZADANIE_9_2 () {
			if (RADIO_MANAGER.RADIO_ == 0) {
				AudioSource.PlayClipAtPoint (MUSIC_2, Camera.main.transform.localPosition);
			}
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_9_2SMS.SetActive (false);
			ZADANIE_9_1.SetActive (true);
			ZADANIE_9_0.SetActive (false);
			
			
			ZADANIE_9_2_UI.SetActive (true);
		}
		
		/// <summary>
		/// Answers ZADANIE_9_3SMS, hides ZADANIE_9_2_UI and marks ZAD_10 as done.
		/// </summary>
		public void CLOSE_ZADANIE_9_2 () {
			BUSY_NOW = 0;
			BUSY = 0;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_9_3SMS.SetActive (false);
			
			ZADANIE_9_2_UI.SetActive (false);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
			
			
			comp_time = 4;
			
			ZAD_10 = 1;
			
			PlayerPrefs.SetInt ("ZADANIE_10", 1);
			ZADANIE_TIMER = 0;
			PROGRESS = PlayerPrefs.GetFloat ("PROGRESS");
			
			PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + 0.373f);
			PlayerPrefs.Save ();
			PROGRESS = 0;
			TIMER1.sec = 20;
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_10", 100.0f, (bool success) => {
				});
			}
		}
		// 10
		
		public void ACTIVE_ZADANIE_10_1 () {
			// Accepts the ZADANIE_10_x job and starts ZADANIE_10_1.
			ZADANIE_10_1SMS.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			
			ZADANIE_10_1.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		}
		
		/// <summary>
		/// Answers ZADANIE_10_2SMS with the car door sound and a short vibration.
		/// </summary>
		public void ACTIVE_ZADANIE_10_2 () {
			if (RADIO_MANAGER.RADIO_ == 0) {
				AudioSource.PlayClipAtPoint (MUSIC_2, Camera.main.transform.localPosition);
			}
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_10_2SMS.SetActive (false);
			
			ZADANIE_10_2.SetActive (true);
			AudioSource.PlayClipAtPoint (CAR_DOOR, Camera.main.transform.localPosition);
			if (MENU_MANAGER.VIBRATOR == 1) {
				IntenseVibration.Instance.Vibrate (50, 1);
			}
		} 
		
		/// <summary>
		/// Finishes the ZADANIE_10_x job and marks ZAD_11 as done.
		/// </summary>
		public void CLOSE_ZADANIE_10_3 () {
			BUSY_NOW = 0;
			AudioSource.PlayClipAtPoint (CAR_DOOR, Camera.main.transform.localPosition);
			if (MENU_MANAGER.VIBRATOR == 1) {
				IntenseVibration.Instance.Vibrate (50, 1);
			}
			BUSY = 0;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_10_3SMS.SetActive (false);
			
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
			comp_time = 4;
			
			ZAD_11 = 1;
			
			PlayerPrefs.SetInt ("ZADANIE_11", 1);
			ZADANIE_TIMER = 0;
			PROGRESS = PlayerPrefs.GetFloat ("PROGRESS");
			
			PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + 0.373f);
			PlayerPrefs.Save ();
			PROGRESS = 0;
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_11", 100.0f, (bool success) => {
				});
			}
			TIMER1.sec = 20;
		}	
		
		/// <summary>
		/// Accepts the ZADANIE_11_x job. As with job 9, the stage started is ZADANIE_11_0.
		/// </summary>
		public void ACTIVE_ZADANIE_11_1 () {
			ZADANIE_11_1SMS.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			
			ZADANIE_11_0.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		}
		
		/// <summary>
		/// Hides ZADANIE_11_0 and starts ZADANIE_11_1, whose _UI object the LateUpdate handler has
		/// already shown.
		/// </summary>
		public void ACTIVE_ZADANIE_11_2 () {
			if (RADIO_MANAGER.RADIO_ == 0) {
				AudioSource.PlayClipAtPoint (MUSIC_2, Camera.main.transform.localPosition);
			}
			ZADANIE_11_0.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_11_2SMS.SetActive (false);
			
			ZADANIE_11_1.SetActive (true);
			AudioSource.PlayClipAtPoint (CAR_DOOR, Camera.main.transform.localPosition);
			if (MENU_MANAGER.VIBRATOR == 1) {
				IntenseVibration.Instance.Vibrate (50, 1);
			}
		} 
		
		/// <summary>
		/// Finishes the ZADANIE_11_x job and marks ZAD_12 as done.
		/// </summary>
		public void CLOSE_ZADANIE_11_3 () {
			BUSY_NOW = 0;
			AudioSource.PlayClipAtPoint (CAR_DOOR, Camera.main.transform.localPosition);
			if (MENU_MANAGER.VIBRATOR == 1) {
				IntenseVibration.Instance.Vibrate (50, 1);
			}
			BUSY = 0;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_11_3SMS.SetActive (false);
			
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
			comp_time = 4;
			
			ZAD_12 = 1;
			
			PlayerPrefs.SetInt ("ZADANIE_12", 1);
			ZADANIE_TIMER = 0;
			
			PROGRESS = PlayerPrefs.GetFloat ("PROGRESS");
			
			PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + 0.373f);
			PlayerPrefs.Save ();
			PROGRESS = 0;
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_12", 100.0f, (bool success) => {
				});
			}
			TIMER1.sec = 20;
		}	
		
		/// <summary>
		/// Accepts the ZADANIE_12 job, starting ZADANIE_12_1 together with its _UI object.
		/// </summary>
		public void ACTIVE_ZADANIE_12_1 () {
			ZADANIE_12_1SMS.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			
			ZADANIE_12_1.SetActive (true);
			ZADANIE_12_2_UI.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		}
		
		/// <summary>
		/// Finishes the ZADANIE_12 job, hides ZADANIE_12_2_UI and marks ZAD_13 as done.
		/// </summary>
		public void CLOSE_ZADANIE_12_2 () {
			BUSY_NOW = 0;
			BUSY = 0;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_12_2SMS.SetActive (false);
			
			ZADANIE_12_2_UI.SetActive (false);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
			comp_time = 4;
			
			ZAD_13 = 1;
			
			PlayerPrefs.SetInt ("ZADANIE_13", 1);
			ZADANIE_TIMER = 0;
			PROGRESS = PlayerPrefs.GetFloat ("PROGRESS");
			
			PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + 0.373f);
			PlayerPrefs.Save ();
			PROGRESS = 0;
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_13", 100.0f, (bool success) => {
				});
			}
			TIMER1.sec = 20;
		}	
		
		
		/// <summary>
		/// Accepts the last job. It answers ZADANIE_13_1SMS and starts ZADANIE_13_1.
		/// </summary>
		public void ACTIVE_ZADANIE_13_2 () {
			ZADANIE_13_1SMS.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			
			ZADANIE_13_1.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		}
		
		/// <summary>
		/// Answers ZADANIE_13_2SMS and keeps ZADANIE_13_2 running with BUSY at 1.
		/// </summary>
		public void ACTIVE_ZADANIE_13_3 () {
			AudioSource.PlayClipAtPoint (CAR_DOOR, Camera.main.transform.localPosition);
			if (MENU_MANAGER.VIBRATOR == 1) {
				IntenseVibration.Instance.Vibrate (50, 1);
			}
			if (RADIO_MANAGER.RADIO_ == 0) {
				AudioSource.PlayClipAtPoint (MUSIC_2, Camera.main.transform.localPosition);
			}
			ZADANIE_13_2SMS.SetActive (false);
			
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_13_2.SetActive (true);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		} 
		
		/// <summary>
		/// Answers ZADANIE_13_3SMS. When POLICE_LOAD is 1 it makes the player wanted with
		/// wanted_timer 10 while ZADANIE_13_3, already active, runs. ZADANIE_13_2 is switched off
		/// again.
		/// </summary>
		public void ACTIVE_ZADANIE_13_4 () {
			if (RADIO_MANAGER.RADIO_ == 0) {
				AudioSource.PlayClipAtPoint (MUSIC_2, Camera.main.transform.localPosition);
			}
			
			if (GAME_MANAGER.POLICE_LOAD == 1) {
				POLICE_CONTROL.WANTED = 1;
				POLICE_CONTROL.wanted_timer = 10;
			}
			
			ZADANIE_13_2.SetActive (false);
			ZADANIE_13_3SMS.SetActive (false);
			BUSY_NOW = 0;
			BUSY = 1;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
		} 
		
		/// <summary>
		/// Finishes the last job, hides ZADANIE_13_3, and saves ZAD_14, after which no offer
		/// condition can be met.
		/// </summary>
		public void CLOSE_ZADANIE_13_2 () {
			AudioSource.PlayClipAtPoint (CAR_DOOR, Camera.main.transform.localPosition);
			if (MENU_MANAGER.VIBRATOR == 1) {
				IntenseVibration.Instance.Vibrate (50, 1);
			}
			BUSY_NOW = 0;
			BUSY = 0;
			EFFFECT1.enabled = false;
			UI.SetActive (true);
			ZADANIE_13_4SMS.SetActive (false);
			
			ZADANIE_13_3.SetActive (false);
			AudioSource.PlayClipAtPoint (OK, Camera.main.transform.localPosition);
			comp_time = 4;
			
			ZAD_14 = 1;
			
			PlayerPrefs.SetInt ("ZADANIE_14", 1);
			ZADANIE_TIMER = 0;
			PROGRESS = PlayerPrefs.GetFloat ("PROGRESS");
			
			PlayerPrefs.SetFloat ("PROGRESS", PROGRESS + 0.373f);
			PlayerPrefs.Save ();
			PROGRESS = 0;
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_14", 100.0f, (bool success) => {
				});
			}
			TIMER1.sec = 20;
		}	

}
