/*
 * Sets up the garage menu screen from saved PlayerPrefs and handles its paint and rim buttons.
 * Start reads the first-launch flag, progress and unlock keys, and "COLOR". It uses select_map,
 * STYLES_, RIMS_ and VIBRATOR as they already stand, without reading them from PlayerPrefs here.
 * It then picks which window shows and dresses the car model. The paint handlers write CAR_COLOR,
 * reset STYLES_ to 0 and save both "COLOR" and "STYLE"; the rim handlers write only RIMS_ and
 * "RIMS". No handler calls the UPDATE_ methods, so the car on screen only changes when
 * UPDATE_RIMS_, UPDATE_COLORS_ or UPDATE_SKINS_ runs and turns an index into a rim tint or body
 * texture.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MENU_MANAGER : MonoBehaviour {

    void Start () 
    {

       

        // GetInt returns 0 for a missing key, so a fresh install or cleared prefs reads as 0 and
        // takes the first-launch branch below.
        FIRST_LAUNCH_RELEASE6 = PlayerPrefs.GetInt("PLAY_FIRST_RELEASE6"); //Все опций первоначальных проверяем

         // The flag is written back as 1 right away, so the welcome window is forced open only on
         // the first Start after the key is absent. EFFECT is enabled and the main menu hidden in
         // that same run.
         if (FIRST_LAUNCH_RELEASE6 == 0) 
         {
           FIRST_LAUNCH_RELEASE6 = 1;
            PlayerPrefs.SetInt("PLAY_FIRST_RELEASE6", 1);
            EFFECT.enabled = true;
            MAIN_MENU_WIN.SetActive(false);
            WELCOME_WINDOW.SetActive(true);
        }

        // Only values 0 and 1 are handled: the chosen map button gets the red tint (1, 0.2, 0.2,
        // 0.6) and the other gets grey (0.7, 0.7, 0.7, 0.6). Any other select_map leaves both
        // button colors as they were.
        if(select_map == 0)
        {
            MAP1.GetComponent<Image>().color = new Color(1f,0.2f,0.2f,0.6f);
            MAP2.GetComponent<Image>().color = new Color(0.7f,0.7f,0.7f,0.6f);
        }


         if(select_map == 1)
        {
            MAP2.GetComponent<Image>().color = new Color(1f,0.2f,0.2f,0.6f);
            MAP1.GetComponent<Image>().color = new Color(0.7f,0.7f,0.7f,0.6f);
        }

        // Progress above 100 is clamped in memory and also saved back, so later reads of
        // "PROGRESS" also return at most 100. A missing key reads as 0 and shows "0%".
        PROGRESS_ = PlayerPrefs.GetFloat("PROGRESS");
        if (PROGRESS_ > 100) 
        {
            PROGRESS_ = 100;
            PlayerPrefs.SetFloat("PROGRESS", 100f);
        }


        // This rounds to two decimals by scaling up by 100, rounding and scaling back down. For
        // example, 57.456 becomes 5745.6, rounds to 5746 and then becomes 57.46, so the label
        // reads "57.46%". Mathf.Round sends exact halves to the even integer.
        PROGRESS_TEXT.GetComponent<Text>().text = Mathf.Round(PROGRESS_ * 100f) / 100f + "%";




        // The ZAMOK_DRIFT object is active exactly when "LEVEL12" equals 1. A missing key or any
        // other value deactivates it.
        if (PlayerPrefs.GetInt("LEVEL12") == 1) 
        {
             ZAMOK_DRIFT.SetActive(true);
        }else{
             ZAMOK_DRIFT.SetActive(false);
        }



        // This follows the same rule as above, but keyed on "DRIFT12" and driving ZAMOK_DRAG.
        if (PlayerPrefs.GetInt("DRIFT12") == 1) 
        {
             ZAMOK_DRAG.SetActive(true);
        }else{
             ZAMOK_DRAG.SetActive(false);
        }


        // The saved paint index is applied to the car material here, before the style check below.
        // In stock mode it is applied again there.
        CAR_COLOR = PlayerPrefs.GetInt("COLOR");
        UPDATE_COLORS_();

        // The single & evaluates all four activeInHierarchy checks without short-circuiting. If
        // none of those windows is visible, the main menu is swapped for WELCOME_TAP. On a first
        // launch WELCOME_WINDOW was just activated, so this branch is skipped.
        if (!WELCOME_WINDOW.activeInHierarchy & !OPEN_DRAG.activeInHierarchy & !OPEN_DRIFT.activeInHierarchy & !RATE_GAME_WIN.activeInHierarchy)
        {
            MAIN_MENU_WIN.SetActive(false);
            WELCOME_TAP.SetActive(true);
        }


        // A non-zero STYLES_ selects a skin texture that replaces the paint set by UPDATE_COLORS_
        // above. In that case the rim tint is not refreshed here, and DISKI keeps whatever color
        // it already had.
        if(STYLES_ == 0) // Stock
        {
          UPDATE_RIMS_();
          UPDATE_COLORS_();
        }else{
            UPDATE_SKINS_();
        }

        
       // Vibration is gated on VIBRATOR being exactly 1, as in every handler below. Here the value
       // 5 is passed, against 200 in the button handlers.
       if(VIBRATOR == 1)
       {
         IntenseVibration.Instance.Vibrate(5);
       }

   
    }


    /// <summary>
    /// This is the pattern every paint handler follows: play COLOR_SND at the main camera's
    /// localPosition, vibrate if enabled, set the color index, force STYLES_ to 0 so the paint
    /// takes over from any skin, then save both keys and flush with PlayerPrefs.Save. This one
    /// plays the sound before vibrating, while the others vibrate first.
    /// </summary>
    public void _SET_COLOR_WHITE()
    {
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
          if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }

    // Index 0 must match the CAR_COLOR == 0 branch in UPDATE_COLORS_, which applies WHITE_TEX.
    CAR_COLOR = 0;
    STYLES_ = 0;
    PlayerPrefs.SetInt("STYLE", 0);
    PlayerPrefs.SetInt("COLOR", CAR_COLOR);
    PlayerPrefs.Save();
    }

        public void _SET_BLACK_COLOR()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    // Only the stored index changes here; the model keeps its old texture until UPDATE_COLORS_ is
    // called.
    CAR_COLOR = 1; 
     STYLES_ = 0;
        PlayerPrefs.SetInt("STYLE", 0);
    PlayerPrefs.SetInt("COLOR", CAR_COLOR);
    PlayerPrefs.Save();
    }

        public void _SET_BLUE_COLOR()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    CAR_COLOR = 2;  
    STYLES_ = 0;
        PlayerPrefs.SetInt("STYLE", 0);
    PlayerPrefs.SetInt("COLOR", CAR_COLOR);
    PlayerPrefs.Save();
    }

        public void _SET_DARK_BLUE_COLOR()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    CAR_COLOR = 3; 
     STYLES_ = 0;
        PlayerPrefs.SetInt("STYLE", 0);
    PlayerPrefs.SetInt("COLOR", CAR_COLOR);
    PlayerPrefs.Save();
    }

        public void _SET_DARK_GREEN_COLOR()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    CAR_COLOR = 4; 
     STYLES_ = 0;
        PlayerPrefs.SetInt("STYLE", 0);
    PlayerPrefs.SetInt("COLOR", CAR_COLOR);
    PlayerPrefs.Save();
    }

        public void _SET_FIOLET_COLOR()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    CAR_COLOR = 5;  
     STYLES_ = 0;
        PlayerPrefs.SetInt("STYLE", 0);
    PlayerPrefs.SetInt("COLOR", CAR_COLOR);
    PlayerPrefs.Save();
    }

        public void _SET_GREEN_COLOR()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    CAR_COLOR = 6; 
     STYLES_ = 0;
        PlayerPrefs.SetInt("STYLE", 0);
    PlayerPrefs.SetInt("COLOR", CAR_COLOR);
    PlayerPrefs.Save();
    }

        public void _SET_ORANGE_COLOR()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    CAR_COLOR = 7;
     STYLES_ = 0;
        PlayerPrefs.SetInt("STYLE", 0);
    PlayerPrefs.SetInt("COLOR", CAR_COLOR);
    PlayerPrefs.Save();
    }

        public void _SET_PINK_COLOR()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    CAR_COLOR = 8;
     STYLES_ = 0;
        PlayerPrefs.SetInt("STYLE", 0);
    PlayerPrefs.SetInt("COLOR", CAR_COLOR);
    PlayerPrefs.Save();
    }

        public void _SET_YELLOW_COLOR()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    // Yellow is stored as 10 and red as 9, not in the order the handlers appear. UPDATE_COLORS_
    // maps 9 to RED_TEX and 10 to YELLOW_TEX, so a new paint index must be added in both places.
    CAR_COLOR = 10;  
     STYLES_ = 0;
        PlayerPrefs.SetInt("STYLE", 0);
    PlayerPrefs.SetInt("COLOR", CAR_COLOR);
    PlayerPrefs.Save();
    }

        public void _SET_RED_COLOR()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    // Index 9 is also what the CAR_COLOR == 11 branch renders, because both use RED_TEX.
    CAR_COLOR = 9;   
     STYLES_ = 0;
        PlayerPrefs.SetInt("STYLE", 0);
    PlayerPrefs.SetInt("COLOR", CAR_COLOR);
    PlayerPrefs.Save();
    }

    ////////////////////////////// COLORS alow


    public void _SET_RIM_WHITE()
    {
        // Rim handlers repeat the paint pattern but touch only RIMS_ and "RIMS". They leave
        // CAR_COLOR and STYLES_ alone, so a rim choice does not cancel an active skin.
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
            RIMS_ = 0;
    PlayerPrefs.SetInt("RIMS", RIMS_);
    PlayerPrefs.Save();
    }

        public void _SET_BLACK_RIM()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    RIMS_ = 1;
    PlayerPrefs.SetInt("RIMS", RIMS_);
    PlayerPrefs.Save();
    }

        public void _SET_BLUE_RIM()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    RIMS_ = 2;
    PlayerPrefs.SetInt("RIMS", RIMS_);
    PlayerPrefs.Save();
    }

        public void _SET_DARK_BLUE_RIM()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    RIMS_ = 3;
    PlayerPrefs.SetInt("RIMS", RIMS_);
    PlayerPrefs.Save();
    }

        public void _SET_DARK_GREEN_RIM()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    RIMS_ = 4;
    PlayerPrefs.SetInt("RIMS", RIMS_);
    PlayerPrefs.Save();
    }

        public void _SET_FIOLET_RIM()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    RIMS_ = 5;
    PlayerPrefs.SetInt("RIMS", RIMS_);
    PlayerPrefs.Save();
    }

        public void _SET_GREEN_RIM()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    RIMS_ = 6;
    PlayerPrefs.SetInt("RIMS", RIMS_);
    PlayerPrefs.Save();
    }

        public void _SET_ORANGE_RIM()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    // Orange is stored as 9, yellow as 7, pink as 8 and red as 10. In UPDATE_RIMS_ these give the
    // tints (0.7, 0.4, 0.2), (0.7, 0.6, 0.1), (0.7, 0, 0.6) and (0.7, 0, 0) respectively.
    RIMS_ = 9;
    PlayerPrefs.SetInt("RIMS", RIMS_);
    PlayerPrefs.Save();
    }

        public void _SET_PINK_RIM()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    // The pink index 8 sits between yellow (7) and orange (9), so the index order does not follow
    // the order of the handlers.
    RIMS_ = 8;
    PlayerPrefs.SetInt("RIMS", RIMS_);
    PlayerPrefs.Save();
    }

        public void _SET_YELLOW_RIM()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    // Any change to this number must also be made in the matching UPDATE_RIMS_ branch, or the
    // saved rim will render as a different tint.
    RIMS_ = 7;
    PlayerPrefs.SetInt("RIMS", RIMS_);
    PlayerPrefs.Save();
    }

        public void _SET_RED_RIM()
    {
        if(VIBRATOR == 1)
         {
           IntenseVibration.Instance.Vibrate(200);
         }
                AudioSource.PlayClipAtPoint(COLOR_SND, Camera.main.transform.localPosition); 
    RIMS_ = 10;
    PlayerPrefs.SetInt("RIMS", RIMS_);
    PlayerPrefs.Save();
    }

///////////////////////////// UPDATE COLORS RIM


    public void UPDATE_RIMS_()
    {
        // UPDATE_RIMS_ sets DISKI.color from RIMS_ with independent ifs, always at full alpha. A
        // value outside 0..10 matches no branch and leaves the current tint unchanged. For
        // example, RIMS_ == 0 gives the mid grey (0.4, 0.4, 0.4, 1).
        if (RIMS_ == 0) 
        {
           DISKI.color = new Color(0.4f,0.4f,0.4f,1);
        }


              if (RIMS_ == 1)
        {
           DISKI.color = new Color(0.1f,0.1f,0.1f,1);
        }

        
        // Indices 2 and 3 are blue tints with zero red: (0, 0.7, 0.6) and (0, 0.4, 0.7).
        if (RIMS_ == 2)
        {
          DISKI.color = new Color(0f,0.7f,0.6f,1);
        }

        
        if (RIMS_ == 3)
        {
          DISKI.color = new Color(0f,0.4f,0.7f,1);
        }

        
        // Index 4 (0, 0.6, 0) and index 6 (0, 0.7, 0) are both pure green and differ only in
        // brightness.
        if (RIMS_ == 4)
        {
          DISKI.color = new Color(0f,0.6f,0f,1);
        }

        
        if (RIMS_ == 5)
        {
          DISKI.color = new Color(0.5f,0f,0.7f,1);
        }

        
        if (RIMS_ == 6)
        {
          DISKI.color = new Color(0f,0.7f,0f,1);
        }

        
        if (RIMS_ == 7)
        {
          DISKI.color = new Color(0.7f,0.6f,0.1f,1);
        }

        
        if (RIMS_ == 8)
        {
          DISKI.color = new Color(0.7f,0f,0.6f,1);
        }

        
        if (RIMS_ == 9)
        {
          DISKI.color = new Color(0.7f,0.4f,0.2f,1);
        }

        
        if (RIMS_ == 10)
        {
          DISKI.color = new Color(0.7f,0f,0f,1);
        }




    }

    /// <summary>
    /// UPDATE_COLORS_ applies the paint texture for CAR_COLOR to both _MainTex and _SpecGlossMap,
    /// so one texture drives albedo and specular. Renderer.material gives this renderer its own
    /// material instance, so other objects sharing the asset are not changed. Indices outside 0..11
    /// match no branch and keep the current texture.
    /// </summary>
    public void UPDATE_COLORS_()
    {
         if(CAR_COLOR == 0)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", WHITE_TEX);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", WHITE_TEX);

         }


               if(CAR_COLOR == 1)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", BLACK_TEX);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", BLACK_TEX);
         }


               if(CAR_COLOR == 2)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", BLUE_TEX);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", BLUE_TEX);
         }


               if(CAR_COLOR == 3)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", DARK_BLUE_TEX);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", DARK_BLUE_TEX);
         }


               if(CAR_COLOR == 4)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", DARK_GREEN_TEX);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", DARK_GREEN_TEX);
         }


               if(CAR_COLOR == 5)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", FIOLET_TEX);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", FIOLET_TEX);
         }


               if(CAR_COLOR == 6)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", GREEN_TEX);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", GREEN_TEX);
         }


               if(CAR_COLOR == 7)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", ORANGE_TEX);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", ORANGE_TEX);
         }


               if(CAR_COLOR == 8)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", PINK_TEX);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", PINK_TEX);
         }


               if(CAR_COLOR == 9)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", RED_TEX);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", RED_TEX);
         }


               if(CAR_COLOR == 10)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", YELLOW_TEX);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", YELLOW_TEX);
         }


 // Index 11 renders the same RED_TEX as index 9. None of the paint handlers here stores 11.
 if(CAR_COLOR == 11)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", RED_TEX);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", RED_TEX);
         }





    }


        /// <summary>
        /// UPDATE_SKINS_ puts one of 18 skin textures, indexed 1..18, into both _MainTex and
        /// _SpecGlossMap of CAR_OBJ's material, in the same way as the paint method. STYLES_ 0 or
        /// any value outside 1..18 matches no branch and leaves the current texture, and Start only
        /// calls this method when STYLES_ is non-zero. It reads STYLES_ only; CAR_COLOR and RIMS_
        /// have no effect on the result.
        /// </summary>
        public void UPDATE_SKINS_()
    {
         if(STYLES_ == 1)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", BLACK_LINES);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", BLACK_LINES);

         }


               if(STYLES_ == 2)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", YELLOW_MAGIC);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", YELLOW_MAGIC);
         }


               if(STYLES_ == 3)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", WHITE_LINES);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", WHITE_LINES);
         }


               if(STYLES_ == 4)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", ABSTRACT);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", ABSTRACT);
         }


               if(STYLES_ == 5)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", DESERT_CAMO);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", DESERT_CAMO);
         }


               if(STYLES_ == 6)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", FIRE_SKULL);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", FIRE_SKULL);
         }


               if(STYLES_ == 7)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", BLUE_LINES);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", BLUE_LINES);
         }


               if(STYLES_ == 8)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", DRIFT_PRO);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", DRIFT_PRO);
         }


               if(STYLES_ == 9)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", FOREST_CAM);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", FOREST_CAM);
         }


               if(STYLES_ == 10)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", DRIFT_WORKS);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", DRIFT_WORKS);
         }


 // Each STYLES_ value from 1 to 18 has its own texture field, so no two skin indices share a
 // texture as paint indices 9 and 11 do.
 if(STYLES_ == 11)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", FLASH);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", FLASH);
         }



               if(STYLES_ == 12)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", RED_QUARANTIN);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", RED_QUARANTIN);
         }


               if(STYLES_ == 13)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", FANK_CAMO);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", FANK_CAMO);
         }


               if(STYLES_ == 14)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", FREESTYLE);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", FREESTYLE);
         }


               if(STYLES_ == 15)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", RALLY_1_STYLE);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", RALLY_1_STYLE);
         }


               if(STYLES_ == 16)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", RALLY_2_STYLE);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", RALLY_2_STYLE);
         }


                 if(STYLES_ == 17)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", RALLY_3_STYLE);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", RALLY_3_STYLE);
         }

                      if(STYLES_ == 18)
         {
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", SELNETO);
            CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture("_SpecGlossMap", SELNETO);
         }



    }


}
