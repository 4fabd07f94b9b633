/*
 * Runs an ordered chain of eleven multi-step missions, each offered by an SMS panel and advanced
 * stage by stage. Start loads each mission's saved state and resets shared counters. LateUpdate
 * counts idle time and, every 50 frames, turns outside progress values into the static
 * ZADANIE_COMPLETE flag, offers the next mission, and reacts to the flag by hiding the active
 * stage object and showing the next SMS or stage. The public ACTIVE_ and CLOSE_ methods are the
 * SMS button handlers that start stages or close panels. The last CLOSE_ of each mission saves it
 * to PlayerPrefs, adds to PROGRESS and reports an achievement.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.SocialPlatforms.GameCenter;

public class MISSION_MANAGER2 : MonoBehaviour {

    /// <summary>
    /// Scratch value for a read-modify-write of the "PROGRESS" preference. It holds the stored
    /// value only inside a final CLOSE_ method, which sets it back to 0 afterwards.
    /// </summary>
    private float PROGRESS;
    /// <summary>
    /// Idle time that gates mission offers. It grows at 1.2 times real time, so the 150 threshold
    /// is reached after 150 / 1.2 = 125 seconds of eligible play. Each final CLOSE_ method sets it
    /// back to 0, so the next offer waits another 125 seconds.
    /// </summary>
    private float ZADANIE_TIMER;
	/// <summary>
	/// Shown while comp_time counts down after a mission is finished.
	/// </summary>
	public GameObject MISSION_COM_IMG;
	/// <summary>
	/// Turned on whenever an SMS panel appears and turned off by every ACTIVE_ and CLOSE_ handler,
	/// so the effect lasts exactly as long as a message is on screen.
	/// </summary>
	public VignetteAndChromaticAberration EFFFECT1;
	/// <summary>
	/// The ZADANIE_*_SMS objects are the message panels. The first of each mission is the offer,
	/// which LateUpdate shows. Later ones follow each completed stage, and the last one belongs to
	/// the handler that finishes the mission.
	/// </summary>
	public GameObject ZADANIE_1_SMS;
	public GameObject ZADANIE_2_SMS;
	public GameObject ZADANIE_3_SMS;

	public GameObject ZADANIE_2_1_SMS;
	public GameObject ZADANIE_2_2_SMS;
	public GameObject ZADANIE_2_UI;

	public GameObject ZADANIE_3_1_SMS;
	public GameObject ZADANIE_3_2_SMS;
	public GameObject ZADANIE_3_3_SMS;
    public GameObject ZADANIE_3_UI;

    public GameObject ZADANIE_4_1_SMS;
    public GameObject ZADANIE_4_2_SMS;
    public GameObject ZADANIE_4_3_SMS;

    public GameObject ZADANIE_5_1_SMS;
    public GameObject ZADANIE_5_2_SMS;
    public GameObject ZADANIE_5_UI;

    public GameObject ZADANIE_6_1_SMS;
    public GameObject ZADANIE_6_2_SMS;
    public GameObject ZADANIE_6_UI;

    public GameObject ZADANIE_7_1_SMS;
    public GameObject ZADANIE_7_2_SMS;
    public GameObject ZADANIE_7_3_SMS;
    public GameObject ZADANIE_7_4_SMS;
    public GameObject ZADANIE_7_UI;

    public GameObject ZADANIE_8_1_SMS;
    public GameObject ZADANIE_8_2_SMS;
    public GameObject ZADANIE_8_3_SMS;

    public GameObject ZADANIE_9_1_SMS;
    public GameObject ZADANIE_9_2_SMS;
    public GameObject ZADANIE_9_3_SMS;

    public GameObject ZADANIE_10_1_SMS;
    public GameObject ZADANIE_10_2_SMS;
    public GameObject ZADANIE_10_UI;

    public GameObject ZADANIE_11_1_SMS;
    public GameObject ZADANIE_11_2_SMS;
    public GameObject ZADANIE_11_3_SMS;


    /// <summary>
    /// Main gameplay UI. Every offer check requires it to be active, and every SMS that LateUpdate
    /// shows alongside a new stage hides it, which stops a second offer from firing in the same
    /// pass.
    /// </summary>
    public GameObject UI;

	/// <summary>
	/// Clips played through AudioSource.PlayClipAtPoint at the main camera's position, so a camera
	/// tagged MainCamera must exist when any of them plays.
	/// </summary>
	public AudioClip SMS;
	public AudioClip OK;
	public AudioClip COMPLETE;
	public AudioClip CAR_DOOR;

	/// <summary>
	/// MUSIC_1 plays on most stage completions and MUSIC_2 on some intermediate CLOSE_ handlers.
	/// Both play only when RADIO_MANAGER.RADIO_ is 0.
	/// </summary>
	public AudioClip MUSIC_1;
	public AudioClip MUSIC_2;

	/// <summary>
	/// Set to 1 when the current stage is done. It is raised here from the attention, billboard and
	/// box counters, and it is public static so other code can raise it too. Each reacting branch
	/// in LateUpdate puts it back to 0. Because it is static, it outlives this component, and Start
	/// clears it.
	/// </summary>
	public static int ZADANIE_COMPLETE;

	/// <summary>
	/// Stage objects. A branch in LateUpdate reacts to ZADANIE_COMPLETE only while its own stage
	/// object is active in the hierarchy, so activating a stage object is what arms its completion.
	/// </summary>
	public GameObject ZADANIE_1;
    public GameObject ZADANIE_2;
    public GameObject ZADANIE_2_1;

    public GameObject ZADANIE_3_1;
    public GameObject ZADANIE_3_2;

    public GameObject ZADANIE_4_1;
    public GameObject ZADANIE_4_2;

    public GameObject ZADANIE_5_1;

    public GameObject ZADANIE_6_1;
    public GameObject ZADANIE_7_1;
    public GameObject ZADANIE_7_2;
    public GameObject ZADANIE_7_3;
    public GameObject ZADANIE_8_1;
    public GameObject ZADANIE_8_2;
    public GameObject ZADANIE_9_1;
    public GameObject ZADANIE_9_2;
    public GameObject ZADANIE_10_1;
    public GameObject ZADANIE_11_1;
    public GameObject ZADANIE_11_2;

    /// <summary>
    /// Opacity driven into FX's sprite colour. Setting it to 1 starts a fade that loses one unit
    /// per second.
    /// </summary>
    float ALPHA2;
    public GameObject FX;

    /// <summary>
    /// Per-mission state. 0 means not done (PlayerPrefs.GetInt returns 0 for a missing key), 2
    /// means offered in this session, and 1 means finished and saved. The value 2 is never saved,
    /// so after a reload an unfinished mission reads 0 and is offered again.
    /// </summary>
    int ZAD_1;
    int ZAD_2;
    int ZAD_3;
    int ZAD_4;
    int ZAD_5;
    int ZAD_6;
    int ZAD_7;
    int ZAD_8;
    int ZAD_9;
    int ZAD_10;
    int ZAD_11;

    /// <summary>
    /// Seconds left to show MISSION_COM_IMG. A final CLOSE_ method sets it to 4.
    /// </summary>
    float comp_time;
    public GameObject UI_CNAVS;

    /// <summary>
    /// The cleared statics keep their values across scene loads. Without this reset, a counter left
    /// high by an earlier session could complete a stage at the first 50-frame check.
    /// </summary>
    void Start () 
	{
        ZADANIE_TIMER = 0;
        BILLLBOARDS.billboard = 0;
        ACCESORIES.boxes = 0;
        ACCESORIES1.boxes2 = 0;
        ACCESORIES2.boxes3 = 0;
        ACCESORIES3.boxes3 = 0;
        ATTENTION_TIMER.attention_timer = 0;

        // Loads saved completion, where only 1 is ever written. Offers depend on these values, so
        // a mission saved as 1 is skipped and the chain resumes at the first mission still at 0.
        ZAD_1 = PlayerPrefs.GetInt("_ZADANIE_1");
        ZAD_2 = PlayerPrefs.GetInt("_ZADANIE_2");
        ZAD_3 = PlayerPrefs.GetInt("_ZADANIE_3");
        ZAD_4 = PlayerPrefs.GetInt("_ZADANIE_4");
        ZAD_5 = PlayerPrefs.GetInt("_ZADANIE_5");
        ZAD_6 = PlayerPrefs.GetInt("_ZADANIE_6");
        ZAD_7 = PlayerPrefs.GetInt("_ZADANIE_7");
        ZAD_8 = PlayerPrefs.GetInt("_ZADANIE_8");
        ZAD_9 = PlayerPrefs.GetInt("_ZADANIE_9");
        ZAD_10 = PlayerPrefs.GetInt("_ZADANIE_10");
        ZAD_11 = PlayerPrefs.GetInt("_ZADANIE_11");

        ZADANIE_COMPLETE = 0;
        ALPHA2 = 0;

        MISSION_MANAGER.BUSY = 0;
        MISSION_MANAGER.BUSY_NOW = 0;
    }

    /// <summary>
    /// Runs the two fades every frame and the mission logic only every 50th frame. Every condition
    /// uses the non-short-circuit &amp;, so each operand is evaluated and every GameObject it names
    /// must be assigned.
    /// </summary>
    void LateUpdate()
    {
        if (ALPHA2 > 0)
        {
            // Colour is rewritten every frame while ALPHA2 is positive, so the sprite's alpha
            // follows the fade.
            FX.GetComponent<SpriteRenderer>().color = new Color(255, 255, 255, ALPHA2);
        }

        if (ALPHA2 > 0)
        {
            ALPHA2 = ALPHA2 - Time.deltaTime;
            // Snaps to 0 below 0.1, which avoids a long faint tail. Starting from 1 at a 60 fps
            // deltaTime of about 0.0167, this takes about 0.9 seconds.
            if (ALPHA2 < 0.1f)
            {
                FX.GetComponent<SpriteRenderer>().color = new Color(255, 255, 255, 0);
                ALPHA2 = 0;
            }
        }

        // Keeps the completion image on while comp_time is positive. From 4 it hides after about
        // 3.9 seconds, once the value drops under 0.1.
        if (comp_time > 0)
        {
            MISSION_COM_IMG.SetActive(true);
            comp_time = comp_time - Time.deltaTime;
            if (comp_time < 0.1f)
            {
                MISSION_COM_IMG.SetActive(false);
                comp_time = 0;
            }
        }

        // The idle timer runs only when MISSION_MANAGER.BUSY, POLICE_CONTROL.WANTED and
        // GAME_MANAGER.CHASE are all 0. Accepting a stage sets BUSY to 1, so no time accrues
        // during a mission.
        if (MISSION_MANAGER.BUSY == 0 & POLICE_CONTROL.WANTED == 0 & GAME_MANAGER.CHASE == 0)
        {
            ZADANIE_TIMER = ZADANIE_TIMER + Time.deltaTime*1.2f;
        }



        // Checks run once every 50 frames, about every 0.83 seconds at 60 fps or 1.67 seconds at
        // 30 fps. A completion or offer can therefore lag its trigger by up to one interval.
        if (Time.frameCount % 50 == 0)
        {
            // Completes whatever stage is active once the attention counter passes 0.95, and
            // zeroes the counter so it cannot fire twice. No stage object is checked, so it
            // applies to any active stage.
            if (ATTENTION_TIMER.attention_timer > 0.95f & ZADANIE_COMPLETE == 0)
            {
                ATTENTION_TIMER.attention_timer = 0;
                ZADANIE_COMPLETE = 1;
            }
            // Billboard progress completes a stage only while ZADANIE_6_1 is active. The counter
            // is zeroed so the same reading is not reused.
            if (BILLLBOARDS.billboard > 0.99f & ZADANIE_COMPLETE == 0 & ZADANIE_6_1.activeInHierarchy)
            {
                BILLLBOARDS.billboard = 0;
                ZADANIE_COMPLETE = 1;
            }
            // Box progress completes a stage only while ZADANIE_7_2 is active. Only
            // ACCESORIES.boxes is read here.
            if (ACCESORIES.boxes > 0.99f & ZADANIE_COMPLETE == 0 & ZADANIE_7_2.activeInHierarchy)
            {
                ACCESORIES.boxes = 0;
                ZADANIE_COMPLETE = 1;
            }

            // Offer for mission 1. It needs 125 seconds of idle time, an unpaused game (timeScale
            // above 0), the visible UI, and no offer already on screen. Setting ZAD_1 to 2 keeps
            // it from firing again this session, even after the SMS closes.
            if (ZADANIE_TIMER > 150f & Time.timeScale > 0 & ZAD_1 == 0 & UI.activeInHierarchy & !ZADANIE_1_SMS.activeInHierarchy)
                {
                    if(MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }
                    
                    EFFFECT1.enabled = true;
                    UI.SetActive(false);
                    AudioSource.PlayClipAtPoint(SMS, Camera.main.transform.localPosition);
                    ZADANIE_1_SMS.SetActive(true);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZAD_1 = 2;
                }

                // Mission 1, first stage done. The branches are checked in order, and each one
                // that fires sets ZADANIE_COMPLETE back to 0. For example, this branch activates
                // ZADANIE_2, but the ZADANIE_2 branch just below sees the flag at 0 and waits for
                // a new completion, so only one stage advances per pass.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_1.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZADANIE_1.SetActive(false);
                    ZADANIE_2.SetActive(true);
                    ZADANIE_2_SMS.SetActive(true);
                    UI.SetActive(false);

                    ZADANIE_COMPLETE = 0;
                    // Starts the FX flash. BUSY stays 1 so the idle timer stays frozen into the
                    // next stage.
                    ALPHA2 = 1;

                    MISSION_MANAGER.BUSY = 1;
                    EFFFECT1.enabled = true;

                }

                // Mission 1, second stage done. Unlike the branch above, UI is left active. The
                // offer checks are still blocked because ZAD_1 is 2 and every later offer needs
                // ZAD_1 to be 1. The ZADANIE_3_SMS shown here is closed by CLOSE_ZADANIE_3, which
                // finishes the mission.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_2.activeInHierarchy)
                {
                    MISSION_MANAGER.BUSY_NOW = 1;
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    if (RADIO_MANAGER.RADIO_ == 0)
                    {
                        AudioSource.PlayClipAtPoint(MUSIC_1, Camera.main.transform.localPosition);
                    }
                    ZADANIE_2.SetActive(false);
                    ZADANIE_3_SMS.SetActive(true);
                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    EFFFECT1.enabled = true;

                }

                // Offer for mission 2. Each later offer adds one more "ZAD_n == 1" term, so
                // missions are offered strictly in order and only after the previous one is saved
                // as 1.
                if (ZADANIE_TIMER > 150f & Time.timeScale > 0 & ZAD_1 == 1 & ZAD_2 == 0 & UI.activeInHierarchy & !ZADANIE_2_1_SMS.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }
                    EFFFECT1.enabled = true;
                    UI.SetActive(false);
                    AudioSource.PlayClipAtPoint(SMS, Camera.main.transform.localPosition);
                    ZADANIE_2_1_SMS.SetActive(true);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZAD_2 = 2;
                }

                // The only stage of mission 2 is done. ZADANIE_2_2_SMS leads to CLOSE_ZADANIE_2_2,
                // which saves the mission.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_2_1.activeInHierarchy)
                {
                    MISSION_MANAGER.BUSY_NOW = 1;
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    if (RADIO_MANAGER.RADIO_ == 0)
                    {
                        AudioSource.PlayClipAtPoint(MUSIC_1, Camera.main.transform.localPosition);
                    }
                    ZADANIE_2_1.SetActive(false);
                    ZADANIE_2_2_SMS.SetActive(true);
                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    EFFFECT1.enabled = true;

                }

                // Offer for mission 3, which requires missions 1 and 2 to be at 1.
                if (ZADANIE_TIMER > 150f & Time.timeScale > 0 & ZAD_1 == 1 & ZAD_2 == 1 & ZAD_3 == 0 & UI.activeInHierarchy & !ZADANIE_3_1_SMS.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }
                    EFFFECT1.enabled = true;
                    UI.SetActive(false);
                    AudioSource.PlayClipAtPoint(SMS, Camera.main.transform.localPosition);
                    ZADANIE_3_1_SMS.SetActive(true);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZAD_3 = 2;
                }

                // Mission 3, first stage done. The branch swaps to ZADANIE_3_2 and shows
                // ZADANIE_3_2_SMS, which CLOSE_ZADANIE_3_1 dismisses.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_3_1.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZADANIE_3_1.SetActive(false);
                    ZADANIE_3_2.SetActive(true);
                    ZADANIE_3_2_SMS.SetActive(true);
                    UI.SetActive(false);

                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    MISSION_MANAGER.BUSY = 1;
                    EFFFECT1.enabled = true;

                }

                // Mission 3, second stage done. Its closing panel ZADANIE_3_3_SMS is handled by
                // CLOSE_ZADANIE_3_2.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_3_2.activeInHierarchy)
                {
                    MISSION_MANAGER.BUSY_NOW = 1;
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    if (RADIO_MANAGER.RADIO_ == 0)
                    {
                        AudioSource.PlayClipAtPoint(MUSIC_1, Camera.main.transform.localPosition);
                    }
                    ZADANIE_3_2.SetActive(false);
                    ZADANIE_3_3_SMS.SetActive(true);
                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    EFFFECT1.enabled = true;

                }

                // Offer for mission 4, which requires missions 1 to 3 at 1.
                if (ZADANIE_TIMER > 150f & Time.timeScale > 0 & ZAD_1 == 1 & ZAD_2 == 1 & ZAD_3 == 1 & ZAD_4 == 0 & UI.activeInHierarchy & !ZADANIE_4_1_SMS.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }
                    EFFFECT1.enabled = true;
                    UI.SetActive(false);
                    AudioSource.PlayClipAtPoint(SMS, Camera.main.transform.localPosition);
                    ZADANIE_4_1_SMS.SetActive(true);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZAD_4 = 2;
                }

                // Mission 4, first stage done. It follows the mission 1 pattern: the next stage
                // becomes active at once, and ZADANIE_4_2_SMS is only a message that
                // CLOSE_ZADANIE_4_2 dismisses.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_4_1.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZADANIE_4_1.SetActive(false);
                    ZADANIE_4_2.SetActive(true);
                    ZADANIE_4_2_SMS.SetActive(true);
                    UI.SetActive(false);

                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    MISSION_MANAGER.BUSY = 1;
                    EFFFECT1.enabled = true;

                }

                // Mission 4, second stage done. ZADANIE_4_3_SMS leads to CLOSE_ZADANIE_4_3, which
                // saves the mission.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_4_2.activeInHierarchy)
                {
                    MISSION_MANAGER.BUSY_NOW = 1;
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    if (RADIO_MANAGER.RADIO_ == 0)
                    {
                        AudioSource.PlayClipAtPoint(MUSIC_1, Camera.main.transform.localPosition);
                    }
                    ZADANIE_4_2.SetActive(false);
                    ZADANIE_4_3_SMS.SetActive(true);
                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    EFFFECT1.enabled = true;


                }

                // Offer for mission 5, which requires missions 1 to 4 at 1.
                if (ZADANIE_TIMER > 150f & Time.timeScale > 0 & ZAD_1 == 1 & ZAD_2 == 1 & ZAD_3 == 1 & ZAD_4 == 1 & ZAD_5 == 0 & UI.activeInHierarchy & !ZADANIE_5_1_SMS.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }
                    EFFFECT1.enabled = true;
                    UI.SetActive(false);
                    AudioSource.PlayClipAtPoint(SMS, Camera.main.transform.localPosition);
                    ZADANIE_5_1_SMS.SetActive(true);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZAD_5 = 2;
                }

                // The only stage of mission 5 is done. It ends with ZADANIE_5_2_SMS and
                // CLOSE_ZADANIE_5_2.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_5_1.activeInHierarchy)
                {
                    MISSION_MANAGER.BUSY_NOW = 1;
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    if (RADIO_MANAGER.RADIO_ == 0)
                    {
                        AudioSource.PlayClipAtPoint(MUSIC_1, Camera.main.transform.localPosition);
                    }
                    ZADANIE_5_1.SetActive(false);
                    ZADANIE_5_2_SMS.SetActive(true);
                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    EFFFECT1.enabled = true;

                }

                // Offer for mission 6, which requires missions 1 to 5 at 1.
                if (ZADANIE_TIMER > 150f & Time.timeScale > 0 & ZAD_1 == 1 & ZAD_2 == 1 & ZAD_3 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & ZAD_6 == 0 & UI.activeInHierarchy & !ZADANIE_6_1_SMS.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }
                    EFFFECT1.enabled = true;
                    UI.SetActive(false);
                    AudioSource.PlayClipAtPoint(SMS, Camera.main.transform.localPosition);
                    ZADANIE_6_1_SMS.SetActive(true);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZAD_6 = 2;
                }

                // The only stage of mission 6 is done. Its completion can come from the billboard
                // check above, which reads ZADANIE_6_1 as well.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_6_1.activeInHierarchy)
                {
                    MISSION_MANAGER.BUSY_NOW = 1;
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    if (RADIO_MANAGER.RADIO_ == 0)
                    {
                        AudioSource.PlayClipAtPoint(MUSIC_1, Camera.main.transform.localPosition);
                    }
                    ZADANIE_6_1.SetActive(false);
                    ZADANIE_6_2_SMS.SetActive(true);
                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    EFFFECT1.enabled = true;

                }

                // Offer for mission 7, which requires missions 1 to 6 at 1.
                if (ZADANIE_TIMER > 150f & Time.timeScale > 0 & ZAD_1 == 1 & ZAD_2 == 1 & ZAD_3 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & ZAD_6 == 1 & ZAD_7 == 0 & UI.activeInHierarchy & !ZADANIE_7_1_SMS.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }
                    EFFFECT1.enabled = true;
                    UI.SetActive(false);
                    AudioSource.PlayClipAtPoint(SMS, Camera.main.transform.localPosition);
                    ZADANIE_7_1_SMS.SetActive(true);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZAD_7 = 2;
                }

                // Mission 7, first stage done. Activating ZADANIE_7_2 arms the box check above.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_7_1.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZADANIE_7_1.SetActive(false);
                    ZADANIE_7_2.SetActive(true);
                    ZADANIE_7_2_SMS.SetActive(true);
                    UI.SetActive(false);

                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    MISSION_MANAGER.BUSY = 1;
                    EFFFECT1.enabled = true;

                }

                // Mission 7, second stage done. ZADANIE_7_3 is activated here, and its SMS is
                // dismissed by ACTIVE_ZADANIE_7_2, which activates ZADANIE_7_3 once more.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_7_2.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZADANIE_7_2.SetActive(false);
                    ZADANIE_7_3.SetActive(true);
                    ZADANIE_7_3_SMS.SetActive(true);
                    UI.SetActive(false);

                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    MISSION_MANAGER.BUSY = 1;
                    EFFFECT1.enabled = true;

                }

                // Mission 7, third stage done. ZADANIE_7_4_SMS leads to CLOSE_ZADANIE_7_3, which
                // saves the mission.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_7_3.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZADANIE_7_3.SetActive(false);
                    ZADANIE_7_4_SMS.SetActive(true);
                    UI.SetActive(false);

                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    MISSION_MANAGER.BUSY = 1;
                    EFFFECT1.enabled = true;

                }

                // Offer for mission 8, which requires missions 1 to 7 at 1.
                if (ZADANIE_TIMER > 150f & Time.timeScale > 0 & ZAD_1 == 1 & ZAD_2 == 1 & ZAD_3 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & ZAD_6 == 1 & ZAD_7 == 1 & ZAD_8 == 0 & UI.activeInHierarchy & !ZADANIE_8_1_SMS.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }
                    EFFFECT1.enabled = true;
                    UI.SetActive(false);
                    AudioSource.PlayClipAtPoint(SMS, Camera.main.transform.localPosition);
                    ZADANIE_8_1_SMS.SetActive(true);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZAD_8 = 2;
                }

                // Mission 8, first stage done. It swaps to ZADANIE_8_2 and shows ZADANIE_8_2_SMS,
                // which CLOSE_ZADANIE_8_2 dismisses.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_8_1.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZADANIE_8_1.SetActive(false);
                    ZADANIE_8_2.SetActive(true);
                    ZADANIE_8_2_SMS.SetActive(true);
                    UI.SetActive(false);

                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    MISSION_MANAGER.BUSY = 1;
                    EFFFECT1.enabled = true;

                }

                // Mission 8, second stage done. ZADANIE_8_3_SMS leads to CLOSE_ZADANIE_8_3.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_8_2.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZADANIE_8_2.SetActive(false);
                    ZADANIE_8_3_SMS.SetActive(true);
                    UI.SetActive(false);

                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    MISSION_MANAGER.BUSY = 1;
                    EFFFECT1.enabled = true;

                }

                // Offer for mission 9, which requires missions 1 to 8 at 1.
                if (ZADANIE_TIMER > 150f & Time.timeScale > 0 & ZAD_1 == 1 & ZAD_2 == 1 & ZAD_3 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & ZAD_6 == 1 & ZAD_7 == 1 & ZAD_8 == 1 & ZAD_9 == 0 & UI.activeInHierarchy & !ZADANIE_9_1_SMS.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }
                    EFFFECT1.enabled = true;
                    UI.SetActive(false);
                    AudioSource.PlayClipAtPoint(SMS, Camera.main.transform.localPosition);
                    ZADANIE_9_1_SMS.SetActive(true);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZAD_9 = 2;
                }

                // Mission 9, first stage done. This branch plays no COMPLETE clip and leaves
                // ALPHA2 and BUSY unchanged. It also does not activate ZADANIE_9_2.
                // ACTIVE_ZADANIE_9_2 does that when the player accepts ZADANIE_9_2_SMS.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_9_1.activeInHierarchy)
                {
                    MISSION_MANAGER.BUSY_NOW = 1;
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    if (RADIO_MANAGER.RADIO_ == 0)
                {
                    AudioSource.PlayClipAtPoint(MUSIC_1, Camera.main.transform.localPosition);
                }
                    ZADANIE_9_1.SetActive(false);
                    ZADANIE_9_2_SMS.SetActive(true);
                    ZADANIE_COMPLETE = 0;

                    EFFFECT1.enabled = true;

                }

                // Mission 9, second stage done. ZADANIE_9_3_SMS leads to CLOSE_ZADANIE_9_3.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_9_2.activeInHierarchy)
                {
                    MISSION_MANAGER.BUSY_NOW = 1;
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    if (RADIO_MANAGER.RADIO_ == 0)
                {
                    AudioSource.PlayClipAtPoint(MUSIC_1, Camera.main.transform.localPosition);
                }
                    ZADANIE_9_2.SetActive(false);
                    ZADANIE_9_3_SMS.SetActive(true);
                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    EFFFECT1.enabled = true;

                }

                // Offer for mission 10, which requires missions 1 to 9 at 1.
                if (ZADANIE_TIMER > 150f & Time.timeScale > 0 & ZAD_1 == 1 & ZAD_2 == 1 & ZAD_3 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & ZAD_6 == 1 & ZAD_7 == 1 & ZAD_8 == 1 & ZAD_9 == 1 & ZAD_10 == 0 & UI.activeInHierarchy & !ZADANIE_10_1_SMS.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }
                    EFFFECT1.enabled = true;
                    UI.SetActive(false);
                    AudioSource.PlayClipAtPoint(SMS, Camera.main.transform.localPosition);
                    ZADANIE_10_1_SMS.SetActive(true);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZAD_10 = 2;
                }

                // The only stage of mission 10 is done. Its closing handler adds twice the usual
                // progress.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_10_1.activeInHierarchy)
                {
                    MISSION_MANAGER.BUSY_NOW = 1;
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    if (RADIO_MANAGER.RADIO_ == 0)
                {
                    AudioSource.PlayClipAtPoint(MUSIC_1, Camera.main.transform.localPosition);
                }
                    ZADANIE_10_1.SetActive(false);
                    ZADANIE_10_2_SMS.SetActive(true);
                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    EFFFECT1.enabled = true;

                }

                // Offer for mission 11, the last in the chain, which requires missions 1 to 10 at
                // 1. Once ZAD_11 is 1, no offer condition can pass.
                if (ZADANIE_TIMER > 150f & Time.timeScale > 0 & ZAD_1 == 1 & ZAD_2 == 1 & ZAD_3 == 1 & ZAD_4 == 1 & ZAD_5 == 1 & ZAD_6 == 1 & ZAD_7 == 1 & ZAD_8 == 1 & ZAD_9 == 1 & ZAD_10 == 1 & ZAD_11 == 0 & UI.activeInHierarchy & !ZADANIE_11_1_SMS.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }
                    EFFFECT1.enabled = true;
                    UI.SetActive(false);
                    AudioSource.PlayClipAtPoint(SMS, Camera.main.transform.localPosition);
                    ZADANIE_11_1_SMS.SetActive(true);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZAD_11 = 2;
                }

                // Mission 11, first stage done. It swaps to ZADANIE_11_2 and shows
                // ZADANIE_11_2_SMS, which CLOSE_ZADANIE_11_1 dismisses.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_11_1.activeInHierarchy)
                {
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    MISSION_MANAGER.BUSY_NOW = 1;
                    ZADANIE_11_1.SetActive(false);
                    ZADANIE_11_2.SetActive(true);
                    ZADANIE_11_2_SMS.SetActive(true);
                    UI.SetActive(false);

                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    MISSION_MANAGER.BUSY = 1;
                    EFFFECT1.enabled = true;

                }

                // Mission 11, second stage done. ZADANIE_11_3_SMS leads to CLOSE_ZADANIE_11_2.
                if (ZADANIE_COMPLETE == 1 & ZADANIE_11_2.activeInHierarchy)
                {
                    MISSION_MANAGER.BUSY_NOW = 1;
                    if (MENU_MANAGER.VIBRATOR == 1)
                    {
                        IntenseVibration.Instance.Vibrate(300);
                    }

                    AudioSource.PlayClipAtPoint(COMPLETE, Camera.main.transform.localPosition);
                    if (RADIO_MANAGER.RADIO_ == 0)
                    {
                        AudioSource.PlayClipAtPoint(MUSIC_1, Camera.main.transform.localPosition);
                    }
                    ZADANIE_11_2.SetActive(false);
                    ZADANIE_11_3_SMS.SetActive(true);
                    ZADANIE_COMPLETE = 0;
                    ALPHA2 = 1;

                    EFFFECT1.enabled = true;

                }

            }



    }
   

 /// <summary>
 /// Accept handler for the mission 1 offer. Every ACTIVE_ handler has the same core. BUSY_NOW is
 /// cleared because the panel is gone. BUSY is set to 1 to freeze the idle timer. The vignette is
 /// turned off and UI restored, and activating the stage object arms its completion branch in
 /// LateUpdate.
 /// </summary>
 public void ACTIVE_ZADANIE_1() 
 {
     MISSION_MANAGER.BUSY_NOW = 0;
     MISSION_MANAGER.BUSY = 1;
     ZADANIE_1_SMS.SetActive(false);
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_1.SetActive(true);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     
  }

 /// <summary>
 /// Dismisses the message shown when ZADANIE_2 started. The stage itself is already active, so this
 /// only clears the panel state. BUSY stays 1 because the mission is still running.
 /// </summary>
 public void CLOSE_ZADANIE_2()
 {

     if (RADIO_MANAGER.RADIO_ == 0)
     {
         AudioSource.PlayClipAtPoint(MUSIC_2, Camera.main.transform.localPosition);
     }

     MISSION_MANAGER.BUSY_NOW = 0;

     AudioSource.PlayClipAtPoint(CAR_DOOR, Camera.main.transform.localPosition);

     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }         

     MISSION_MANAGER.BUSY = 1;
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_2_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
    
 }

 /// <summary>
 /// Finishes mission 1 and is the template for every final CLOSE_ handler. It sets BUSY to 0 so the
 /// idle timer can run again, shows the completion image for about 3.9 seconds, and saves ZAD_1 as
 /// 1. The in-memory ZAD_1 is set too, so the mission 2 offer can fire in this session without a
 /// reload.
 /// </summary>
 public void CLOSE_ZADANIE_3()
 {
     MISSION_MANAGER.BUSY_NOW = 0;

     AudioSource.PlayClipAtPoint(CAR_DOOR, Camera.main.transform.localPosition);

     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 0;
     EFFFECT1.enabled = false;
   
     UI.SetActive(true);
     ZADANIE_3_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     comp_time = 4;
     PlayerPrefs.SetInt("_ZADANIE_1", 1);
     ZADANIE_TIMER = 0;
     ZAD_1 = 1;
     // Adds 0.373 to the stored PROGRESS. Starting from 0, this gives 0.373 after mission 1. Nine
     // missions add 0.373 and two add 0.746, so finishing all eleven from 0 adds 4.849 in total.
     // Save writes the change to disk at once.
     PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
     PlayerPrefs.SetFloat("PROGRESS", PROGRESS+0.373f);
     PlayerPrefs.Save();
     PROGRESS = 0;
     // Reports 100 percent on the named achievement through Unity's Social API, but only for a
     // signed-in user. The result callback is empty, so a failed report is ignored.
     if (Social.localUser.authenticated)
     {
         Social.ReportProgress("ACHIEVEMENT_ID_MISSION_1", 100, (bool success) =>
         {
         });
     };

     TIMER1.sec = 20;

 }

 /// <summary>
 /// Accept handler for mission 2. It also shows ZADANIE_2_UI, which stays up until
 /// CLOSE_ZADANIE_2_2 hides it.
 /// </summary>
 public void ACTIVE_ZADANIE_2_1()
 {
     MISSION_MANAGER.BUSY_NOW = 0;
     MISSION_MANAGER.BUSY = 1;
     ZADANIE_2_1_SMS.SetActive(false);
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_2_1.SetActive(true);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     ZADANIE_2_UI.SetActive(true);
 }

 /// <summary>
 /// Finishes mission 2 with the same steps as CLOSE_ZADANIE_3. It hides the mission-specific UI
 /// first and plays no car door sound. The stored PROGRESS gains 0.373 and the achievement report
 /// follows the save.
 /// </summary>
 public void CLOSE_ZADANIE_2_2()
 {
     ZADANIE_2_UI.SetActive(false);
     MISSION_MANAGER.BUSY_NOW = 0;


     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 0;
     EFFFECT1.enabled = false;
     
     UI.SetActive(true);
     ZADANIE_2_2_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     comp_time = 4;
     PlayerPrefs.SetInt("_ZADANIE_2", 1);
     ZADANIE_TIMER = 0;
     ZAD_2 = 1;
     PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
     PlayerPrefs.SetFloat("PROGRESS", PROGRESS + 0.373f);
     PlayerPrefs.Save();
     PROGRESS = 0;

     TIMER1.sec = 20;

     if (Social.localUser.authenticated)
     {
         Social.ReportProgress("ACHIEVEMENT_ID_MISSION_2", 100, (bool success) =>
         {
         });
     };
 }

 /// <summary>
 /// Accept handler for the first stage of mission 3.
 /// </summary>
 public void ACTIVE_ZADANIE_3_1() 
 {
     MISSION_MANAGER.BUSY_NOW = 0;
     MISSION_MANAGER.BUSY = 1;
     ZADANIE_3_1_SMS.SetActive(false);
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_3_1.SetActive(true);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     
  }

 /// <summary>
 /// Dismisses ZADANIE_3_2_SMS, the message shown after mission 3's first stage, even though the
 /// name says 3_1. It also shows ZADANIE_3_UI for the second stage, and BUSY stays 1.
 /// </summary>
 public void CLOSE_ZADANIE_3_1()
 {
     if (RADIO_MANAGER.RADIO_ == 0)
     {
         AudioSource.PlayClipAtPoint(MUSIC_2, Camera.main.transform.localPosition);
     }
     MISSION_MANAGER.BUSY_NOW = 0;

     AudioSource.PlayClipAtPoint(CAR_DOOR, Camera.main.transform.localPosition);

     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 1;
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_3_2_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     ZADANIE_3_UI.SetActive(true);

 }

 /// <summary>
 /// Finishes mission 3. It hides ZADANIE_3_UI, saves "_ZADANIE_3" as 1, and unlocks the mission 4
 /// offer after another 125 idle seconds.
 /// </summary>
 public void CLOSE_ZADANIE_3_2()
 {
     ZADANIE_3_UI.SetActive(false);
     MISSION_MANAGER.BUSY_NOW = 0;

     AudioSource.PlayClipAtPoint(CAR_DOOR, Camera.main.transform.localPosition);

     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 0;
     EFFFECT1.enabled = false;
     
     UI.SetActive(true);
     ZADANIE_3_3_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     comp_time = 4;
     PlayerPrefs.SetInt("_ZADANIE_3", 1);
     ZADANIE_TIMER = 0;
     ZAD_3 = 1;
     PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
     PlayerPrefs.SetFloat("PROGRESS", PROGRESS + 0.373f);
     PlayerPrefs.Save();
     PROGRESS = 0;

     if (Social.localUser.authenticated)
     {
         Social.ReportProgress("ACHIEVEMENT_ID_MISSION_3", 100, (bool success) =>
         {
         });
     };

     TIMER1.sec = 20;

 }

 /// <summary>
 /// Accept handler for the first stage of mission 4.
 /// </summary>
 public void ACTIVE_ZADANIE_4_1()
 {
     MISSION_MANAGER.BUSY_NOW = 0;
     MISSION_MANAGER.BUSY = 1;
     ZADANIE_4_1_SMS.SetActive(false);
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_4_1.SetActive(true);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);

 }

 /// <summary>
 /// Dismisses the message shown when ZADANIE_4_2 became active. The mission continues, so BUSY
 /// stays 1 and nothing is saved.
 /// </summary>
 public void CLOSE_ZADANIE_4_2()
 {
     if (RADIO_MANAGER.RADIO_ == 0)
     {
         AudioSource.PlayClipAtPoint(MUSIC_2, Camera.main.transform.localPosition);
     }
     MISSION_MANAGER.BUSY_NOW = 0;

     AudioSource.PlayClipAtPoint(CAR_DOOR, Camera.main.transform.localPosition);

     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 1;
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_4_2_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);


 }

 /// <summary>
 /// Finishes mission 4. It saves "_ZADANIE_4", adds 0.373 to PROGRESS and resets the idle timer, as
 /// the other final handlers do.
 /// </summary>
 public void CLOSE_ZADANIE_4_3()
 {
     MISSION_MANAGER.BUSY_NOW = 0;

     AudioSource.PlayClipAtPoint(CAR_DOOR, Camera.main.transform.localPosition);

     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 0;
     EFFFECT1.enabled = false;

     UI.SetActive(true);
     ZADANIE_4_3_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     comp_time = 4;
     PlayerPrefs.SetInt("_ZADANIE_4", 1);
     ZADANIE_TIMER = 0;
     ZAD_4 = 1;
     PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
     PlayerPrefs.SetFloat("PROGRESS", PROGRESS + 0.373f);
     PlayerPrefs.Save();
     PROGRESS = 0;

     if (Social.localUser.authenticated)
     {
         Social.ReportProgress("ACHIEVEMENT_ID_MISSION_4", 100, (bool success) =>
         {
         });
     };

     TIMER1.sec = 20;

 }

 /// <summary>
 /// Accept handler for mission 5. ZADANIE_5_UI stays up until CLOSE_ZADANIE_5_2.
 /// </summary>
 public void ACTIVE_ZADANIE_5_1()
 {
     MISSION_MANAGER.BUSY_NOW = 0;
     MISSION_MANAGER.BUSY = 1;
     ZADANIE_5_1_SMS.SetActive(false);
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_5_1.SetActive(true);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     ZADANIE_5_UI.SetActive(true);
     
  }

 /// <summary>
 /// Finishes mission 5. It follows the same order as CLOSE_ZADANIE_2_2, with the mission UI hidden
 /// first and no car door sound.
 /// </summary>
 public void CLOSE_ZADANIE_5_2()
 {
     ZADANIE_5_UI.SetActive(false);
     MISSION_MANAGER.BUSY_NOW = 0;


     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 0;
     EFFFECT1.enabled = false;
    
     UI.SetActive(true);
     ZADANIE_5_2_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     comp_time = 4;
     PlayerPrefs.SetInt("_ZADANIE_5", 1);
     ZADANIE_TIMER = 0;
     ZAD_5 = 1;
     PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
     PlayerPrefs.SetFloat("PROGRESS", PROGRESS + 0.373f);
     PlayerPrefs.Save();
     PROGRESS = 0;

     TIMER1.sec = 20;

     if (Social.localUser.authenticated)
     {
         Social.ReportProgress("ACHIEVEMENT_ID_MISSION_5", 100, (bool success) =>
         {
         });
     };
 }

 /// <summary>
 /// Accept handler for mission 6. Activating ZADANIE_6_1 is what lets billboard progress count as a
 /// completion.
 /// </summary>
 public void ACTIVE_ZADANIE_6_1()
 {
     MISSION_MANAGER.BUSY_NOW = 0;
     MISSION_MANAGER.BUSY = 1;
     ZADANIE_6_1_SMS.SetActive(false);
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_6_1.SetActive(true);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     ZADANIE_6_UI.SetActive(true);

 }

 /// <summary>
 /// Finishes mission 6. It hides ZADANIE_6_UI, saves the mission and adds 0.373 to PROGRESS.
 /// </summary>
 public void CLOSE_ZADANIE_6_2()
 {
     ZADANIE_6_UI.SetActive(false);
     MISSION_MANAGER.BUSY_NOW = 0;


     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 0;
     EFFFECT1.enabled = false;

     UI.SetActive(true);
     ZADANIE_6_2_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     comp_time = 4;
     PlayerPrefs.SetInt("_ZADANIE_6", 1);
     ZADANIE_TIMER = 0;
     ZAD_6 = 1;
     PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
     PlayerPrefs.SetFloat("PROGRESS", PROGRESS + 0.373f);
     PlayerPrefs.Save();
     PROGRESS = 0;

     if (Social.localUser.authenticated)
     {
         Social.ReportProgress("ACHIEVEMENT_ID_MISSION_6", 100, (bool success) =>
         {
         });
     };

     TIMER1.sec = 20;

 }

 /// <summary>
 /// Accept handler for the first stage of mission 7.
 /// </summary>
 public void ACTIVE_ZADANIE_7_1()
 {
     MISSION_MANAGER.BUSY_NOW = 0;
     MISSION_MANAGER.BUSY = 1;
     ZADANIE_7_1_SMS.SetActive(false);
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_7_1.SetActive(true);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);

 }

 /// <summary>
 /// Dismisses ZADANIE_7_2_SMS while ZADANIE_7_2 is already active, and shows ZADANIE_7_UI. BUSY
 /// stays 1 and nothing is saved.
 /// </summary>
 public void CLOSE_ZADANIE_7_2()
 {
     if (RADIO_MANAGER.RADIO_ == 0)
     {
         AudioSource.PlayClipAtPoint(MUSIC_2, Camera.main.transform.localPosition);
     }
     MISSION_MANAGER.BUSY_NOW = 0;


     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 1;
     EFFFECT1.enabled = false;
     
     UI.SetActive(true);
     ZADANIE_7_2_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     ZADANIE_7_UI.SetActive(true);


 }

 /// <summary>
 /// Accept handler for the message after mission 7's second stage. LateUpdate has already activated
 /// ZADANIE_7_3, so the SetActive call here has no further effect. The handler hides both 7_2 and
 /// 7_3 panels and removes ZADANIE_7_UI.
 /// </summary>
 public void ACTIVE_ZADANIE_7_2()
 {
     MISSION_MANAGER.BUSY_NOW = 0;
     MISSION_MANAGER.BUSY = 1;
     ZADANIE_7_2_SMS.SetActive(false);
     ZADANIE_7_3_SMS.SetActive(false);
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_7_3.SetActive(true);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     ZADANIE_7_UI.SetActive(false);
     
  }

 /// <summary>
 /// Finishes mission 7 from ZADANIE_7_4_SMS. Hiding ZADANIE_7_UI again is harmless if
 /// ACTIVE_ZADANIE_7_2 already hid it.
 /// </summary>
 public void CLOSE_ZADANIE_7_3()
 {
     ZADANIE_7_UI.SetActive(false);
     MISSION_MANAGER.BUSY_NOW = 0;


     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 0;
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_7_4_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     comp_time = 4;
     PlayerPrefs.SetInt("_ZADANIE_7", 1);
     ZADANIE_TIMER = 0;
     ZAD_7 = 1;
     PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
     PlayerPrefs.SetFloat("PROGRESS", PROGRESS + 0.373f);
     PlayerPrefs.Save();
     PROGRESS = 0;

     TIMER1.sec = 20;

     if (Social.localUser.authenticated)
     {
         Social.ReportProgress("ACHIEVEMENT_ID_MISSION_7", 100, (bool success) =>
         {
         });
     } ;

 }

 /// <summary>
 /// Accept handler for the first stage of mission 8.
 /// </summary>
 public void ACTIVE_ZADANIE_8_1()
 {
     MISSION_MANAGER.BUSY_NOW = 0;
     MISSION_MANAGER.BUSY = 1;
     ZADANIE_8_1_SMS.SetActive(false);
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_8_1.SetActive(true);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     
  }

 /// <summary>
 /// Dismisses the message shown when ZADANIE_8_2 became active. BUSY stays 1 and nothing is saved.
 /// </summary>
 public void CLOSE_ZADANIE_8_2()
 {
     if (RADIO_MANAGER.RADIO_ == 0)
     {
         AudioSource.PlayClipAtPoint(MUSIC_2, Camera.main.transform.localPosition);
     }

     AudioSource.PlayClipAtPoint(CAR_DOOR, Camera.main.transform.localPosition);

     MISSION_MANAGER.BUSY_NOW = 0;


     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 1;
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_8_2_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);


 }

 /// <summary>
 /// Finishes mission 8. It saves "_ZADANIE_8", adds 0.373 to PROGRESS and restarts the idle
 /// countdown.
 /// </summary>
 public void CLOSE_ZADANIE_8_3()
 {

     AudioSource.PlayClipAtPoint(CAR_DOOR, Camera.main.transform.localPosition);

     MISSION_MANAGER.BUSY_NOW = 0;


     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 0;
     EFFFECT1.enabled = false;
    
     UI.SetActive(true);
     ZADANIE_8_3_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     comp_time = 4;
     PlayerPrefs.SetInt("_ZADANIE_8", 1);
     ZADANIE_TIMER = 0;
     ZAD_8 = 1;
     PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
     PlayerPrefs.SetFloat("PROGRESS", PROGRESS + 0.373f);
     PlayerPrefs.Save();
     PROGRESS = 0;

     TIMER1.sec = 20;

     if (Social.localUser.authenticated)
     {
         Social.ReportProgress("ACHIEVEMENT_ID_MISSION_8", 100, (bool success) =>
         {
         });
     };

 }

 /// <summary>
 /// Accept handler for the first stage of mission 9.
 /// </summary>
 public void ACTIVE_ZADANIE_9_1()
 {
     MISSION_MANAGER.BUSY_NOW = 0;
     MISSION_MANAGER.BUSY = 1;
     ZADANIE_9_1_SMS.SetActive(false);
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_9_1.SetActive(true);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
    
  }

 /// <summary>
 /// Accept handler for mission 9's second stage. Unlike the other intermediate steps, this one is
 /// the only place ZADANIE_9_2 is activated, because the LateUpdate branch for 9_1 only shows the
 /// panel. Until this runs, no completion can advance mission 9.
 /// </summary>
 public void ACTIVE_ZADANIE_9_2()
 {
     AudioSource.PlayClipAtPoint(CAR_DOOR, Camera.main.transform.localPosition);

     MISSION_MANAGER.BUSY_NOW = 0;
     MISSION_MANAGER.BUSY = 1;
     ZADANIE_9_2_SMS.SetActive(false);
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_9_2.SetActive(true);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     
  }

 /// <summary>
 /// Finishes mission 9. It saves "_ZADANIE_9", adds 0.373 to PROGRESS and resets the idle timer.
 /// </summary>
 public void CLOSE_ZADANIE_9_3()
 {
     MISSION_MANAGER.BUSY_NOW = 0;


     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 0;
     EFFFECT1.enabled = false;
    
     UI.SetActive(true);
     ZADANIE_9_3_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     comp_time = 4;
     PlayerPrefs.SetInt("_ZADANIE_9", 1);
     ZADANIE_TIMER = 0;
     ZAD_9 = 1;
     PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
     PlayerPrefs.SetFloat("PROGRESS", PROGRESS + 0.373f);
     PlayerPrefs.Save();
     PROGRESS = 0;

     TIMER1.sec = 20;

     if (Social.localUser.authenticated)
     {
         Social.ReportProgress("ACHIEVEMENT_ID_MISSION_9", 100, (bool success) =>
         {
         });
     };

 }

 /// <summary>
 /// Accept handler for mission 10. ZADANIE_10_UI stays up until CLOSE_ZADANIE_10_2.
 /// </summary>
 public void ACTIVE_ZADANIE_10_1()
 {
     MISSION_MANAGER.BUSY_NOW = 0;
     MISSION_MANAGER.BUSY = 1;
     ZADANIE_10_1_SMS.SetActive(false);
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_10_1.SetActive(true);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     ZADANIE_10_UI.SetActive(true);
    
  }

 /// <summary>
 /// Finishes mission 10. The steps match the other final handlers, except for the larger progress
 /// step.
 /// </summary>
 public void CLOSE_ZADANIE_10_2()
 {
     ZADANIE_10_UI.SetActive(false);
     MISSION_MANAGER.BUSY_NOW = 0;


     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 0;
     EFFFECT1.enabled = false;
    
     UI.SetActive(true);
     ZADANIE_10_2_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     comp_time = 4;
     PlayerPrefs.SetInt("_ZADANIE_10", 1);
     ZADANIE_TIMER = 0;
     ZAD_10 = 1;
     PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
     // Mission 10 adds 0.746, twice the usual 0.373. For example, a stored 3.357 after missions 1
     // to 9 becomes 4.103.
     PlayerPrefs.SetFloat("PROGRESS", PROGRESS + 0.746f);
     PlayerPrefs.Save();
     PROGRESS = 0;

     if (Social.localUser.authenticated)
     {
         Social.ReportProgress("ACHIEVEMENT_ID_MISSION_10", 100, (bool success) =>
         {
         });
     };

     TIMER1.sec = 20;

 }

 /// <summary>
 /// Accept handler for the first stage of mission 11.
 /// </summary>
 public void ACTIVE_ZADANIE_11_1()
 {
     MISSION_MANAGER.BUSY_NOW = 0;
     MISSION_MANAGER.BUSY = 1;
     ZADANIE_11_1_SMS.SetActive(false);
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_11_1.SetActive(true);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);

 }

 /// <summary>
 /// Dismisses ZADANIE_11_2_SMS, the message shown when ZADANIE_11_2 became active. BUSY stays 1 and
 /// nothing is saved.
 /// </summary>
 public void CLOSE_ZADANIE_11_1()
 {
     if (RADIO_MANAGER.RADIO_ == 0)
     {
         AudioSource.PlayClipAtPoint(MUSIC_2, Camera.main.transform.localPosition);
     }

     MISSION_MANAGER.BUSY_NOW = 0;

     AudioSource.PlayClipAtPoint(CAR_DOOR, Camera.main.transform.localPosition);

     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 1;
     EFFFECT1.enabled = false;
     UI.SetActive(true);
     ZADANIE_11_2_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);


 }

 /// <summary>
 /// Finishes mission 11, the last one. ZAD_11 becomes 1, and since every offer needs some ZAD_n at
 /// 0, no further offer appears.
 /// </summary>
 public void CLOSE_ZADANIE_11_2()
 {
     MISSION_MANAGER.BUSY_NOW = 0;

     AudioSource.PlayClipAtPoint(CAR_DOOR, Camera.main.transform.localPosition);

     if (MENU_MANAGER.VIBRATOR == 1)
     {
         IntenseVibration.Instance.Vibrate(50, 1);
     }
     MISSION_MANAGER.BUSY = 0;
     EFFFECT1.enabled = false;

     UI.SetActive(true);
     ZADANIE_11_3_SMS.SetActive(false);
     AudioSource.PlayClipAtPoint(OK, Camera.main.transform.localPosition);
     comp_time = 4;
     PlayerPrefs.SetInt("_ZADANIE_11", 1);
     ZADANIE_TIMER = 0;
     ZAD_11 = 1;
     PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
     // Also adds 0.746. Starting from 4.103 after mission 10, the stored value becomes 4.849.
     PlayerPrefs.SetFloat("PROGRESS", PROGRESS + 0.746f);
     PlayerPrefs.Save();
     PROGRESS = 0;

     if (Social.localUser.authenticated)
     {
         Social.ReportProgress("ACHIEVEMENT_ID_MISSION_11", 100, (bool success) =>
         {
         });
     };

     TIMER1.sec = 20;

 }

}
