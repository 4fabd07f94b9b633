/*
 * Drives the menu every frame. It handles the tap that leaves the welcome screen, keeps the
 * settings screens in step with the setting fields, quits on Escape and starts the loading screen.
 * Input checks run on every frame. The larger sync of weather borders, toggle buttons, post
 * effects and quality levels runs only on frames whose count is a multiple of five. For each
 * setting, the button for the current value is made non-interactable, so only the other choices
 * can be pressed. The setting fields are only read here, except loading___, which is cleared once
 * loading has begun.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class MENU_MANAGER : MonoBehaviour
{
	/// <summary>
	/// Unity calls Update once per frame while this component is enabled. The code below runs in
	/// four independent parts: welcome input, the periodic UI sync, Escape handling and the loading
	/// request.
	/// </summary>
	void Update () 
	{
	//=================================================================

		if(WELCOME_TAP.activeInHierarchy & !gameObject.GetComponent<ScreenFader>().enabled)
		{
		// The tap prompt appears only while the welcome panel is up and the ScreenFader is
		// disabled, so taps are ignored during a fade. Because & on bools evaluates both sides,
		// GetComponent<ScreenFader>() is looked up every frame, even when the panel is hidden.
		WELCO_TEXT2.SetActive(true);
		WELCO_TEXT.SetActive(false);
		
		// GetMouseButtonUp is true only on the frame the button is released. That is why this
		// check sits outside the every-fifth-frame block, where a release on, say, frame 7 would
		// be missed.
		if(Input.GetMouseButtonUp(0))
		{
		// Plays CLICK as a one-shot clip at the main camera's localPosition, then swaps the
		// welcome panel for the main menu. From the next frame on, the else branch below takes
		// over.
		AudioSource.PlayClipAtPoint(CLICK, Camera.main.transform.localPosition);
		WELCOME_TAP.SetActive(false);
		MAIN_MENU_WIN.SetActive(true);
		}
		
		}else
		{
		// Reached whenever the welcome panel is hidden or the fader is still enabled, so
		// WELCO_TEXT is shown in place of the tap prompt.
		WELCO_TEXT.SetActive(true);
		WELCO_TEXT2.SetActive(false);
		}
	//==================================================================================
		if(Time.frameCount % 5 == 0)
		{
			
		// This whole block runs only when Time.frameCount is divisible by five, for example frames
		// 5, 10 and 15, so a changed field can take up to four frames to show. The selected
		// weather border turns green at 0.8 alpha and the other three turn grey at 0.4. A value
		// outside 0 to 3 leaves all four colors as they were.
		if(select_weather_memory == 0)
		{
		SUNNY_BORDER.GetComponent<Image>().color = new Color(0, 1, 0,0.8f);
		FOG_BORDER.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f, 0.4f);
		RAIN_BORDER.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f, 0.4f);
		NIGHT_BORDER.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f, 0.4f);
		}
		if(select_weather_memory == 1)
		{
		RAIN_BORDER.GetComponent<Image>().color = new Color(0, 1, 0, 0.8f);
		FOG_BORDER.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f, 0.4f);
		SUNNY_BORDER.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f, 0.4f);
		NIGHT_BORDER.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f, 0.4f);
		
		}
		if(select_weather_memory == 2)
		{
		FOG_BORDER.GetComponent<Image>().color = new Color(0, 1, 0,0.8f);
		SUNNY_BORDER.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f, 0.4f);
		RAIN_BORDER.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f, 0.4f);
		NIGHT_BORDER.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f, 0.4f);
		
		}
		if(select_weather_memory == 3)
		{
		NIGHT_BORDER.GetComponent<Image>().color = new Color(0, 1, 0,0.8f);
		FOG_BORDER.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f, 0.4f);
		RAIN_BORDER.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f, 0.4f);
		SUNNY_BORDER.GetComponent<Image>().color = new Color(0.4f, 0.4f, 0.4f, 0.4f);
					
	 	}
	//==========================================================================
		
		if(FILTERING == 0)
		{
		// Every two-way setting below follows the same rule. Value 0 disables the OFF button and
		// enables ON, and value 1 does the reverse, so the current state's button cannot be
		// pressed again. Any other value leaves both buttons unchanged.
		FILTERING_OFF.GetComponent<Button>().interactable = false;
		FILTERING_ON.GetComponent<Button>().interactable = true;
		}
		if(FILTERING == 1)
		{
		FILTERING_OFF.GetComponent<Button>().interactable = true;
		FILTERING_ON.GetComponent<Button>().interactable = false;
		}
		
		if(VIBRATOR == 0)
		{
		VIBRATION_OFF.GetComponent<Button>().interactable = false;
		VIBRATION_ON.GetComponent<Button>().interactable = true;
		}
		if(VIBRATOR == 1)
		{
		VIBRATION_OFF.GetComponent<Button>().interactable = true;
		VIBRATION_ON.GetComponent<Button>().interactable = false;
		}
		
		if(POLICE_ == 0)
		{
		POLICE_OFF.GetComponent<Button>().interactable = false;
		POLICE_ON.GetComponent<Button>().interactable = true;
		}
		if(POLICE_ == 1)
		{
		POLICE_OFF.GetComponent<Button>().interactable = true;
		POLICE_ON.GetComponent<Button>().interactable = false;
		}
		
		if(BPAN_ == 1)
		{
		// Besides its buttons, BPAN_ sets CARSET_IMG4 to full alpha when 1 and half alpha when 0.
		CARSET_IMG4.GetComponent<Image>().color = new Color(255,255,255, 1);
		BPAN_OFF.GetComponent<Button>().interactable = true;
		BPAN_ON.GetComponent<Button>().interactable = false;
		}
		if(BPAN_ == 0)
		{
		CARSET_IMG4.GetComponent<Image>().color = new Color(255,255,255, 0.5f);
		BPAN_ON.GetComponent<Button>().interactable = true;
		BPAN_OFF.GetComponent<Button>().interactable = false;
		}
		
		
		if(TILT_ == 1)
		{
		// Three-level settings use 1, 2 and 3 for LOW, MED and HIGH. For example, TILT_ 2 disables
		// only TILT_MED; a value of 0 matches no branch.
		TILT_LOW.GetComponent<Button>().interactable = false;
		TILT_MED.GetComponent<Button>().interactable = true;
		TILT_HIGH.GetComponent<Button>().interactable = true;
		}
		if(TILT_ == 2)
		{
		TILT_LOW.GetComponent<Button>().interactable = true;
		TILT_MED.GetComponent<Button>().interactable = false;
		TILT_HIGH.GetComponent<Button>().interactable = true;
		}
		if(TILT_ == 3)
		{
		TILT_LOW.GetComponent<Button>().interactable = true;
		TILT_MED.GetComponent<Button>().interactable = true;
		TILT_HIGH.GetComponent<Button>().interactable = false;
		}
		
		if(CONTROL_TYPE == 0)
		{
		// CONTROL_TYPE counts from 0, so 0 maps to CONTROL_1 and 2 maps to CONTROL_3.
		CONTROL_1.GetComponent<Button>().interactable = false;
		CONTROL_2.GetComponent<Button>().interactable = true;
		CONTROL_3.GetComponent<Button>().interactable = true;
		}
		if(CONTROL_TYPE == 1)
		{
		CONTROL_1.GetComponent<Button>().interactable = true;
		CONTROL_2.GetComponent<Button>().interactable = false;
		CONTROL_3.GetComponent<Button>().interactable = true;
		}
		if(CONTROL_TYPE == 2)
		{
		CONTROL_1.GetComponent<Button>().interactable = true;
		CONTROL_2.GetComponent<Button>().interactable = true;
		CONTROL_3.GetComponent<Button>().interactable = false;
		}
		
		if(STEERING_HELP == 0)
		{
		// STEERING_HELP 0 is shown by CONTROL_0, and values 1 to 3 by HELP_1 to HELP_3.
		CONTROL_0.GetComponent<Button>().interactable = false;
		HELP_1.GetComponent<Button>().interactable = true;
		HELP_2.GetComponent<Button>().interactable = true;
		HELP_3.GetComponent<Button>().interactable = true;
		}
		if(STEERING_HELP == 1)
		{
		CONTROL_0.GetComponent<Button>().interactable = true;
		HELP_1.GetComponent<Button>().interactable = false;
		HELP_2.GetComponent<Button>().interactable = true;
		HELP_3.GetComponent<Button>().interactable = true;
		}
		if(STEERING_HELP == 2)
		{
		CONTROL_0.GetComponent<Button>().interactable = true;
		HELP_1.GetComponent<Button>().interactable = true;
		HELP_2.GetComponent<Button>().interactable = false;
		HELP_3.GetComponent<Button>().interactable = true;
		}
		if(STEERING_HELP == 3)
		{
		CONTROL_0.GetComponent<Button>().interactable = true;
		HELP_1.GetComponent<Button>().interactable = true;
		HELP_2.GetComponent<Button>().interactable = true;
		HELP_3.GetComponent<Button>().interactable = false;
		}
     //============================================================================	
		if(ABS_ == 1)
		{
		
		// For ABS_, TCS_ and ESP_, the paired image is at half alpha when the value is 1 and full
		// alpha when it is 0. This is the opposite of CARSET_IMG4 under BPAN_.
		CARSET_IMG1.GetComponent<Image>().color = new Color(255,255,255, 0.5f);
		ABS_OFF.GetComponent<Button>().interactable = true;
		ABS_ON.GetComponent<Button>().interactable = false;
		}
		if(ABS_ == 0)
		{
		CARSET_IMG1.GetComponent<Image>().color = new Color(255,255,255, 1);
		ABS_ON.GetComponent<Button>().interactable = true;
		ABS_OFF.GetComponent<Button>().interactable = false;
		}
		
		if(TCS_ == 1)
		{
		CARSET_IMG2.GetComponent<Image>().color = new Color(255,255,255, 0.5f);
		TCS_OFF.GetComponent<Button>().interactable = true;
		TCS_ON.GetComponent<Button>().interactable = false;
		}
		if(TCS_ == 0)
		{
		CARSET_IMG2.GetComponent<Image>().color = new Color(255,255,255, 1);
		TCS_ON.GetComponent<Button>().interactable = true;
		TCS_OFF.GetComponent<Button>().interactable = false;
		}
		
		if(ESP_ == 1)
		{
		CARSET_IMG3.GetComponent<Image>().color = new Color(255,255,255, 0.5f);
		ESP_OFF.GetComponent<Button>().interactable = true;
		ESP_ON.GetComponent<Button>().interactable = false;
		}
		if(ESP_ == 0)
		{
		CARSET_IMG3.GetComponent<Image>().color = new Color(255,255,255, 1);
		ESP_ON.GetComponent<Button>().interactable = true;
		ESP_OFF.GetComponent<Button>().interactable = false;
		}
		
		if(ANIMALS_ == 1)
		{
		ANIMALS_OFF.GetComponent<Button>().interactable = true;
		ANIMALS_ON.GetComponent<Button>().interactable = false;
		}
		if(ANIMALS_ == 0)
		{
		ANIMALS_ON.GetComponent<Button>().interactable = true;
		ANIMALS_OFF.GetComponent<Button>().interactable = false;
		}	
		
		
		if(GRASS_ == 1)
		{
		GRASS_OFF.GetComponent<Button>().interactable = true;
		GRASS_ON.GetComponent<Button>().interactable = false;
		}
		if(GRASS_ == 0)
		{
		GRASS_ON.GetComponent<Button>().interactable = true;
		GRASS_OFF.GetComponent<Button>().interactable = false;
		}
		
		if(HANDS_ == 0)
		{
		HANDS_OFF.GetComponent<Button>().interactable = false;
		HANDS_ON.GetComponent<Button>().interactable = true;
		}
		if(HANDS_ == 1)
		{
		HANDS_OFF.GetComponent<Button>().interactable = true;
		HANDS_ON.GetComponent<Button>().interactable = false;
		}
		
		if(CAM_ == 0)
		{
		CAM_OFF.GetComponent<Button>().interactable = false;
		CAM_ON.GetComponent<Button>().interactable = true;
		}
		if(CAM_ == 1)
		{
		CAM_OFF.GetComponent<Button>().interactable = true;
		CAM_ON.GetComponent<Button>().interactable = false;
		}
		
		
		if(DEFORM_ == 0)
		{
		DEFORM_OFF.GetComponent<Button>().interactable = false;
		DEFORM_ON.GetComponent<Button>().interactable = true;
		}
		if(DEFORM_ == 1)
		{
		DEFORM_OFF.GetComponent<Button>().interactable = true;
		DEFORM_ON.GetComponent<Button>().interactable = false;
		}
		
		
		if(FPS_ == 0)
		{
		FPS_OFF.GetComponent<Button>().interactable = false;
		FPS_ON.GetComponent<Button>().interactable = true;
		}
		if(FPS_ == 1)
		{
		FPS_OFF.GetComponent<Button>().interactable = true;
		FPS_ON.GetComponent<Button>().interactable = false;
		}
		
		// MOTION_BLUR and BLOOM_FX switch the PC2 and PC components themselves, not just their
		// buttons, so the effect follows the field within five frames.
		if(MOTION_BLUR == 0) 
		{PC2.enabled = false;}
		
		
		if(MOTION_BLUR == 1) 
		{PC2.enabled = true;}
		
		if(BLOOM_FX == 0) 
		{PC.enabled = false;}
		
		if(BLOOM_FX == 1) 
		{PC.enabled = true;}
		
		if(GEAR_ == 1)
		{
		GEAR_OFF.GetComponent<Button>().interactable = true;
		GEAR_ON.GetComponent<Button>().interactable = false;
		}
		if(GEAR_ == 0)
		{
		GEAR_ON.GetComponent<Button>().interactable = true;
		GEAR_OFF.GetComponent<Button>().interactable = false;
		}
		
		// FPS_ 1 sets vSyncCount to 1, so each frame waits for a vertical blank; FPS_ 0 sets it to
		// 0, turning vsync off. The value is written again on every sync, replacing any change
		// made elsewhere in between.
		if(FPS_ == 0) {QualitySettings.vSyncCount = 0;}
		if(FPS_ == 1){QualitySettings.vSyncCount = 1;}
		
		if(TEXTURE_QUALITY == 1)
		{
		// Texture quality maps 1, 2 and 3 to QualityLevel Fastest, Fast and Simple. The level is
		// reassigned on every sync frame, not only when the field changes.
		QualitySettings.currentLevel = QualityLevel.Fastest;
		TEXTURE_LOW.GetComponent<Button>().interactable = false;
		TEXTURE_MED.GetComponent<Button>().interactable = true;
		TEXTURE_HIGH.GetComponent<Button>().interactable = true;
		}
		if(TEXTURE_QUALITY == 2)
		{
		QualitySettings.currentLevel = QualityLevel.Fast;
		TEXTURE_LOW.GetComponent<Button>().interactable = true;
		TEXTURE_MED.GetComponent<Button>().interactable = false;
		TEXTURE_HIGH.GetComponent<Button>().interactable = true;
		}
		if(TEXTURE_QUALITY == 3)
		{
		QualitySettings.currentLevel = QualityLevel.Simple;
		TEXTURE_LOW.GetComponent<Button>().interactable = true;
		TEXTURE_MED.GetComponent<Button>().interactable = true;
		TEXTURE_HIGH.GetComponent<Button>().interactable = false;
		}
		//=========================================================================================
		
		if(DISTANCE_VIEW == 1)
		{
		// DISTANCE_VIEW and TERRAIN_QUALITY drive only their buttons in this method; no distance
		// or terrain setting is applied here.
		DISTANCE_LOW.GetComponent<Button>().interactable = false;
		DISTANCE_MED.GetComponent<Button>().interactable = true;
		DISTANCE_HIGH.GetComponent<Button>().interactable = true;
		}
		if(DISTANCE_VIEW == 2)
		{
		DISTANCE_LOW.GetComponent<Button>().interactable = true;
		DISTANCE_MED.GetComponent<Button>().interactable = false;
		DISTANCE_HIGH.GetComponent<Button>().interactable = true;
		}
		if(DISTANCE_VIEW == 3)
		{
		DISTANCE_LOW.GetComponent<Button>().interactable = true;
		DISTANCE_MED.GetComponent<Button>().interactable = true;
		DISTANCE_HIGH.GetComponent<Button>().interactable = false;
		}
		//=========================================================================================
		
		if(TERRAIN_QUALITY == 1)
		{
		TERRAIN_LOW.GetComponent<Button>().interactable = false;
		TERRAIN_MED.GetComponent<Button>().interactable = true;
		TERRAIN_HIGH.GetComponent<Button>().interactable = true;
		}
		if(TERRAIN_QUALITY == 2)
		{
		TERRAIN_LOW.GetComponent<Button>().interactable = true;
		TERRAIN_MED.GetComponent<Button>().interactable = false;
		TERRAIN_HIGH.GetComponent<Button>().interactable = true;
		}
		if(TERRAIN_QUALITY == 3)
		{
		TERRAIN_LOW.GetComponent<Button>().interactable = true;
		TERRAIN_MED.GetComponent<Button>().interactable = true;
		TERRAIN_HIGH.GetComponent<Button>().interactable = false;
		}
		
		// The MOTION and BLOOM buttons follow the same two-way rule as the toggles above,
		// alongside the component switching done earlier in the block.
		if(MOTION_BLUR == 1)
		{
		MOTION_OFF.GetComponent<Button>().interactable = true;
		MOTION_ON.GetComponent<Button>().interactable = false;
		}
		if(MOTION_BLUR == 0)
		{
		MOTION_ON.GetComponent<Button>().interactable = true;
		MOTION_OFF.GetComponent<Button>().interactable = false;
		}
		
		if(BLOOM_FX == 1)
		{
		BLOOM_OFF.GetComponent<Button>().interactable = true;
		BLOOM_ON.GetComponent<Button>().interactable = false;
		}
		if(BLOOM_FX == 0)
		{
		BLOOM_ON.GetComponent<Button>().interactable = true;
		BLOOM_OFF.GetComponent<Button>().interactable = false;
		}
		
		if(STORY_ == 0)
		{
		STORY_ON.GetComponent<Button>().interactable = true;
		STORY_OFF.GetComponent<Button>().interactable = false;
		}
		if(STORY_ == 1)
		{
		STORY_ON.GetComponent<Button>().interactable = false;
		STORY_OFF.GetComponent<Button>().interactable = true;
		}
		
		if(TRAFFIC_ == 1)
		{
		TRAFFIC_OFF.GetComponent<Button>().interactable = true;
		TRAFFIC_ON.GetComponent<Button>().interactable = false;
		}
		if(TRAFFIC_ == 0)
		{
		TRAFFIC_ON.GetComponent<Button>().interactable = true;
		TRAFFIC_OFF.GetComponent<Button>().interactable = false;
		}
		
		// STYLES_ 0 calls UPDATE_RIMS_ and UPDATE_COLORS_, and any other value calls
		// UPDATE_SKINS_. These calls happen only on sync frames.
		if(STYLES_ == 0){UPDATE_RIMS_(); UPDATE_COLORS_();}
		else{UPDATE_SKINS_();}
		
		//=============================================================================================
		if(RESOLUTION_PERCENT == 100)
		{
		// RESOLUTION_PERCENT is matched against exact values: 100, 95, 90, 85 and 70 map to
		// RENDER_5 down to RENDER_1. A value such as 80 matches none, so all five buttons keep
		// their last state.
		RENDER_5.GetComponent<Button>().interactable = false;
		RENDER_4.GetComponent<Button>().interactable = true;
		RENDER_3.GetComponent<Button>().interactable = true;
		RENDER_2.GetComponent<Button>().interactable = true;
		RENDER_1.GetComponent<Button>().interactable = true;
		}
		if(RESOLUTION_PERCENT == 95)
		{
		RENDER_5.GetComponent<Button>().interactable = true;
		RENDER_4.GetComponent<Button>().interactable = false;
		RENDER_3.GetComponent<Button>().interactable = true;
		RENDER_2.GetComponent<Button>().interactable = true;
		RENDER_1.GetComponent<Button>().interactable = true;
		}
		if(RESOLUTION_PERCENT == 90)
		{
		RENDER_5.GetComponent<Button>().interactable = true;
		RENDER_4.GetComponent<Button>().interactable = true;
		RENDER_3.GetComponent<Button>().interactable = false;
		RENDER_2.GetComponent<Button>().interactable = true;
		RENDER_1.GetComponent<Button>().interactable = true;
		}
		if(RESOLUTION_PERCENT == 85)
		{
		RENDER_5.GetComponent<Button>().interactable = true;
		RENDER_4.GetComponent<Button>().interactable = true;
		RENDER_3.GetComponent<Button>().interactable = true;
		RENDER_2.GetComponent<Button>().interactable = false;
		RENDER_1.GetComponent<Button>().interactable = true;
		}
		if(RESOLUTION_PERCENT == 70)
		{
		RENDER_5.GetComponent<Button>().interactable = true;
		RENDER_4.GetComponent<Button>().interactable = true;
		RENDER_3.GetComponent<Button>().interactable = true;
		RENDER_2.GetComponent<Button>().interactable = true;
		RENDER_1.GetComponent<Button>().interactable = false;
		}
		//=============================================================================================
		}

		// Escape is checked every frame because GetKeyUp is true only on the release frame. It
		// quits only while the main menu window is active, and the click sound starts before
		// QUIT_MENU runs.
		if(Input.GetKeyUp(KeyCode.Escape) & MAIN_MENU_WIN.activeInHierarchy)
		{
		AudioSource.PlayClipAtPoint(CLICK, Camera.main.transform.localPosition);
		QUIT_MENU();
		}

		// loading___ acts as a one-shot request. When it is 1, the start sound plays, a full
		// garbage collection is forced, every mode window and the main menu are hidden, and
		// LOADING_ is shown.
		if(loading___ == 1)
		{
		AudioSource.PlayClipAtPoint(START_SND, Camera.main.transform.localPosition);
		GC.Collect();
		DRAG_WIN.SetActive(false);
		RALLY_WIN.SetActive(false);
		DRIFT_WIN.SetActive(false);
		PARKOVKA_WIN.SetActive(false);
		RACING_WIN.SetActive(false);
		// Clearing the flag here stops the next frame from replaying the sound and the forced
		// collection.
		loading___ = 0;
		MAIN_MENU_WIN.SetActive(false);
		LOADING_.SetActive(true);
		}
		
	}
}
