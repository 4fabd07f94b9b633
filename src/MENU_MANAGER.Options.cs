using UnityEngine;
using System;
using UnityEngine.UI;
#if UNITY_IPHONE
using UnityEngine.SocialPlatforms.GameCenter;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
#endif
public partial class MENU_MANAGER : MonoBehaviour {
	public void _START_FREE_RIDE () 
	{
		AudioSource.PlayClipAtPoint (START_SND, Camera.main.transform.localPosition);
		WEATHER = select_weather_memory + 1;
		PlayerPrefs.SetInt ("AFTER_LOADING", 0);
		PlayerPrefs.SetInt ("MAP", select_map);
		MAIN_MENU_WIN.SetActive (false);
		WEATHER_SETUP.SetActive (false);
		
		LOADING_.SetActive(true);
		System.GC.Collect ();
		Resources.UnloadUnusedAssets();
		Application.LoadLevel(1);
	}
	public void _OPEN_STYLES() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		EFFECT.enabled = false;
		COLOR_MENU_CHOOSE.SetActive (false);
		STYLE_MENU.SetActive (true);
		Camera.main.GetComponent<Camera>().farClipPlane = 1.8f;
		CAR_OBJ_STYLE.SetActive (true);
	}
	public void _CLOSE_STLES() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		EFFECT.enabled = true;
		COLOR_MENU_CHOOSE.SetActive (true);
		STYLE_MENU.SetActive (false);
		Camera.main.GetComponent<Camera>().farClipPlane = 300;
		CAR_OBJ_STYLE.SetActive (false);
	}
	public void _OPEN_STANDART_COLORS() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		EFFECT.enabled = false;
		COLOR_MENU_CHOOSE.SetActive (false);
		STANDART_COLORS.SetActive (true);
	}
	public void _CLOSE_STANDART_COLORS() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		EFFECT.enabled = true;
		COLOR_MENU_CHOOSE.SetActive (true);
		STANDART_COLORS.SetActive (false);
	}
	public void _OPEN_RIMS_COLORS() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		EFFECT.enabled = false;
		COLOR_MENU_CHOOSE.SetActive (false);
		RIMS_MENU.SetActive (true);
	}
	public void _CLOSE_RIMS_COLORS() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		EFFECT.enabled = true;
		COLOR_MENU_CHOOSE.SetActive (true);
		RIMS_MENU.SetActive (false);
	}
	public void _OPEN_COLOR_MENU() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		EFFECT.enabled = true;
		MAIN_MENU_WIN.SetActive (false);
		COLOR_MENU_CHOOSE.SetActive (true);
	}
	public void _CLOSE_COLOR_MENU() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		EFFECT.enabled = false;
		
		MAIN_MENU_WIN.SetActive (true);
		COLOR_MENU_CHOOSE.SetActive (false);
	}
	public void _AUDIO_OPTIONS_OPEN() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		AUDIO_OPTIONS.SetActive (true);
		OPTIONS_WINDOW.SetActive (false);
	}
	public void __AUDIO_OPTIONS_BACK () 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		AUDIO_OPTIONS.SetActive (false);
		OPTIONS_WINDOW.SetActive (true);
	}
	
	public void _GAME_OPTIONS_OPEN() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		GAME_OPTIONS.SetActive (true);
		OPTIONS_WINDOW.SetActive (false);
	}
	public void __GAME_OPTIONS_BACK () 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		GAME_OPTIONS.SetActive (false);
		OPTIONS_WINDOW.SetActive (true);
	}

	public void _CONTROLS_OPTIONS_OPEN() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		CONTROL_OPTIONS.SetActive (true);
		OPTIONS_WINDOW.SetActive (false);
	}
	public void _CONTROLS_OPTIONS_BACK () 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		CONTROL_OPTIONS.SetActive (false);
		OPTIONS_WINDOW.SetActive (true);
	}
	public void _VIDEO_OPTIONS_OPEN() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		VIDEO_OPTIONS.SetActive (true);
		OPTIONS_WINDOW.SetActive (false);
	}
	public void _VIDEO_OPTIONS_BACK() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		VIDEO_OPTIONS.SetActive (false);
		OPTIONS_WINDOW.SetActive (true);
	}
	
//**********CLOSE******
	
	public void _SHOW_CLOSED_DRAG() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		MAIN_MENU_WIN.SetActive (false);
		EFFECT.enabled = true;
		CLOSED_DRAG_.SetActive (true);
	}
	
	public void _CLOSE_CLOSED_DRAG () 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		MAIN_MENU_WIN.SetActive (true);
		EFFECT.enabled = false;
		CLOSED_DRAG_.SetActive (false);
		OPEN_DRAG.SetActive (false);
	}
	
	public void _SHOW_CLOSED_DRIFT() 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		MAIN_MENU_WIN.SetActive (false);
		EFFECT.enabled = true;
		CLOSED_DRIFT_.SetActive (true);
	}
	
	public void _CLOSE_CLOSED_DRIFT () 
	{
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		MAIN_MENU_WIN.SetActive (true);
		EFFECT.enabled = false;
		CLOSED_DRIFT_.SetActive (false);
		OPEN_DRIFT.SetActive (false);
	}
	
	public void SET_RENDER_1() {
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("RESOLUTION", 70);
		RESOLUTION_PERCENT = 70;
		RES_X = RES_X_ORI * RESOLUTION_PERCENT/100;
		RES_Y = RES_Y_ORI * RESOLUTION_PERCENT/100;
		Screen.SetResolution (RES_X,RES_Y,true);
	}
	public void SET_RENDER_2() {
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("RESOLUTION", 85);
		RESOLUTION_PERCENT = 85;
		RES_X = RES_X_ORI * RESOLUTION_PERCENT/100;
		RES_Y = RES_Y_ORI * RESOLUTION_PERCENT/100;
		Screen.SetResolution (RES_X,RES_Y,true);
	}
	public void SET_RENDER_3() {
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("RESOLUTION", 90);
		RESOLUTION_PERCENT = 90;
		RES_X = RES_X_ORI * RESOLUTION_PERCENT/100;
		RES_Y = RES_Y_ORI * RESOLUTION_PERCENT/100;
		Screen.SetResolution (RES_X,RES_Y,true);
	}
	public void SET_RENDER_4() {
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("RESOLUTION", 95);
		RESOLUTION_PERCENT = 95;
		RES_X = RES_X_ORI * RESOLUTION_PERCENT / 100;
		RES_Y = RES_Y_ORI * RESOLUTION_PERCENT / 100;
		Screen.SetResolution (RES_X,RES_Y,true);
	}
	public void SET_RENDER_5() {
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("RESOLUTION", 100);
		RESOLUTION_PERCENT = 100;
		RES_X = RES_X_ORI * RESOLUTION_PERCENT / 100;
		RES_Y = RES_Y_ORI * RESOLUTION_PERCENT / 100;
		Screen.SetResolution (RES_X,RES_Y,true);
	}
	
	public void _SET_FILTERING_OFF() {
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("FILTERING", 0);
		FILTERING = 0;
	}
	public void _SET_FILTERING_ON() {
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("FILTERING", 1);
		FILTERING = 1;
	}
	
	public void _SET_VIBRATION_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		
		PlayerPrefs.SetInt ("VIBRATOR", 0);
		VIBRATOR = 0;
	}
	public void _SET_VIBRATION_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);

		long lengthSpire = 100; // Define short vibration
		long lengthSpike = 300; // Define long vibration
		long lengthPauses = 100; // Define the pauses between vibrations
		
		long[] my_pattern = { lengthPauses, lengthSpire,lengthPauses,lengthSpire,lengthPauses,lengthSpire,lengthPauses,lengthSpike,lengthPauses,lengthSpike,lengthPauses, lengthSpire,lengthPauses,lengthSpire,lengthPauses,lengthSpire};
		PlayerPrefs.SetInt ("VIBRATOR", 1);
		VIBRATOR = 1;
		
		IntenseVibration.Instance.Vibrate (my_pattern, -1); // Call vibration
	}
	
	public void SET_POLICE_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		
		PlayerPrefs.SetInt ("POLICE", 0);
		POLICE_ = 0;
	}
	public void SET_POLICE_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("POLICE", 1);
		POLICE_ = 1;
	}
	
	public void SET_HANDS_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("HANDS", 0);
		HANDS_ = 0;
	}
	public void SET_HANDS_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("HANDS", 1);
		HANDS_ = 1;
	}
	
	public void SET_CAM_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		
		PlayerPrefs.SetInt ("CAM", 0);
		CAM_ = 0;
	}
	public void SET_CAM_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("CAM", 1);
		CAM_ = 1;
	}
	
	public void SET_DEFORM_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("DEFORM", 0);
		DEFORM_ = 0;
	}
	public void SET_DEFORM_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("DEFORM", 1);
		DEFORM_ = 1;
	}
	
	public void SET_GEAR_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		
		PlayerPrefs.SetInt ("GEAR", 0);
		GEAR_ = 0;
	}
	public void SET_GEAR_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("GEAR", 1);
		GEAR_ = 1;
	}
	
	public void SET_BPAN_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		
		PlayerPrefs.SetInt ("BPAN", 0);
		BPAN_ = 0;
	}
	public void SET_BPAN_ON() {
		if (Social.localUser.authenticated)
		{
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => {
				
			});
		}
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		
		PlayerPrefs.SetInt ("BPAN", 1);
		BPAN_ = 1;
	}
	
	public void SET_TRAFFIC_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("TRAFFIC", 0);
		TRAFFIC_ = 0;
	}
	public void SET_TRAFFIC_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("TRAFFIC", 1);
		TRAFFIC_ = 1;
	}
	
	public void SET_STORY_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		
		PlayerPrefs.SetInt ("STORY", 0);
		STORY_ = 0;
	}
	public void SET_STORY_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		
		PlayerPrefs.SetInt ("STORY", 1);
		STORY_ = 1;
	}
	
	public void SET_ANIMALS_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		
		PlayerPrefs.SetInt ("ANIMALS", 0);
		ANIMALS_ = 0;
	}
	public void SET_ANIMALS_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);

		PlayerPrefs.SetInt ("ANIMALS", 1);
		ANIMALS_ = 1;
	}
	
	public void SET_GRASS_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		
		PlayerPrefs.SetInt ("GRASS", 0);
		GRASS_ = 0;
	}
	public void SET_GRASS_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		
		PlayerPrefs.SetInt ("GRASS", 1);
		GRASS_ = 1;
	}
	
	
	public void DRAG_CLOSE () 
	{
		EFFECT.enabled = false;
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		DRAG_WIN.SetActive (false);
		MAIN_MENU_WIN.SetActive (true);
	}
	
	public void _RALLY_CLOSE () 
	{
		EFFECT.enabled = false;
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		RALLY_WIN.SetActive (false);
		MAIN_MENU_WIN.SetActive (true);
	}
	
	public void DRIFTING_FREE_MODE () {
		AudioSource.PlayClipAtPoint (START_SND,Camera.main.transform.localPosition);
		
		EFFECT.enabled = true;
		DRIFT_WIN.SetActive (false);
		loading___ = 1;
        GAME_MANAGER.DRIFT_FREE = 1;
		System.GC.Collect ();
		Resources.UnloadUnusedAssets();
		Application.LoadLevel(4);
	}
	
	public void DRIFTING_CLOSE () {
		EFFECT.enabled = false;
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		DRIFT_WIN.SetActive (false);
		MAIN_MENU_WIN.SetActive (true);
	}
	
	public void DRAG_MENU () 
	{
		EFFECT.enabled = true;
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		MAIN_MENU_WIN.SetActive (false);
		DRAG_WIN.SetActive (true);
		
		DRAG_1.GetComponent<Image> ().color = new Color(0,0.7f,0,0.5f);
	}
	
	public void _RALLY_MENU () 
	{
		EFFECT.enabled = true;
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		MAIN_MENU_WIN.SetActive (false);
		RALLY_WIN.SetActive (true);
		
		RALLY_1.GetComponent<Image> ().color = new Color(0,0.7f,0,0.5f);
	}

	public void DRIFTING_MENU () 
	{
		EFFECT.enabled = true;
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		MAIN_MENU_WIN.SetActive (false);
		DRIFT_WIN.SetActive (true);
		
		DRIFT_1.GetComponent<Image> ().color = new Color(0,0.7f,0,0.5f);
	}
	
	public void SET_CONTROL_1() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("CONTROL", 0);
		CONTROL_TYPE = 0;
	}
	public void SET_CONTROL_2() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("CONTROL", 1);
		CONTROL_TYPE = 1;
	}
	public void SET_CONTROL_3() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("CONTROL", 2);
		CONTROL_TYPE = 2;
		CONTROL_OPTIONS.SetActive (false);
		TILT_OPTIONS.SetActive (true);
	}
	
	public void TILT_BACK() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		CONTROL_OPTIONS.SetActive (true);
		TILT_OPTIONS.SetActive (false);
	}
	
	public void SET_HELP_0() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("HELP", 0);
		STEERING_HELP = 0;
	}
	public void SET_HELP_1() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("HELP", 1);
		STEERING_HELP = 1;
	}
	public void SET_HELP_2() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("HELP", 2);
		STEERING_HELP = 2;
	}
	public void SET_HELP_3() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("HELP", 3);
		STEERING_HELP = 3;
	}
	
	public void SET_ABS_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("ABS", 0);
		ABS_ = 0;
	}
	public void SET_ABS_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("ABS", 1);
		ABS_ = 1;
	}
	public void SET_TCS_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("TCS", 0);
		TCS_ = 0;
	}
	public void SET_TCS_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("TCS", 1);
		TCS_ = 1;
	}
	public void SET_ESP_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("ESP", 0);
		ESP_ = 0;
	}
	public void SET_ESP_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("ESP", 1);
		ESP_ = 1;
	}
	
	
	public void CAR_SETUP_OPEN(){
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		CAR_SETUP_WINDOW.SetActive (true);
		OPTIONS_WINDOW.SetActive (false);
	}
	public void CAR_SETUP_CLOSE(){
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		OPTIONS_WINDOW.SetActive (true);
		CAR_SETUP_WINDOW.SetActive (false);
	}
	public void CAR_SETUP_MORE(){
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		CAR_SETUP_WINDOW.SetActive (false);
		CAR_SETUP_WINDOW2.SetActive (true);
	}
	public void CAR_SETUP_MORE_CLOSE(){
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		CAR_SETUP_WINDOW.SetActive (true);
		CAR_SETUP_WINDOW2.SetActive (false);
	}
	
	public void OPEN_CLOSED_WINDOW(){
		EFFECT.enabled = true;
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		MAIN_MENU_WIN.SetActive (false);
		CLOSED_WINDOW.SetActive (true);
	}
	public void CLOSED_CLOSED_WINDOW(){
		EFFECT.enabled = false;
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		MAIN_MENU_WIN.SetActive (true);
		CLOSED_WINDOW.SetActive (false);
	}
	public void QUIT_MENU(){
		EFFECT.enabled = true;
		MAIN_MENU_WIN.SetActive (false);
		QUIT_GAME_WIN.SetActive (true);
	}
	public void QUIT_MENU_YES(){
		PlayerPrefs.Save();
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		Application.Quit();
	}
	public void QUIT_MENU_NO(){
		EFFECT.enabled = false;
		AudioSource.PlayClipAtPoint(CLICK,Camera.main.transform.localPosition);
		MAIN_MENU_WIN.SetActive (true);
		QUIT_GAME_WIN.SetActive (false);
	}
	
	
	public void SET_FPS_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("FPS", 0);
		FPS_ = 0;
	}
	public void SET_FPS_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("FPS", 1);
		FPS_ = 1;
	}
	
	public void _SET_TILT_LOW() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("TILT", 1);
		TILT_ = 1;
	}
	
	public void _SET_TILT_MED() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("TILT", 2);
		TILT_ = 2;
	}
	
	public void _SET_TILT_HIGH() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("TILT", 3);
		TILT_ = 3;
	}

	
	public void SET_TEXTURE_LOW() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("TEXTURE", 1);
		TEXTURE_QUALITY = 1;
	}
	public void SET_TEXTURE_MED() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("TEXTURE", 2);
		TEXTURE_QUALITY = 2;
	}
	public void SET_TEXTURE_HIGH() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("TEXTURE", 3);
		TEXTURE_QUALITY = 3;
	}
	
	
	
	public void SET_DISTANCE_LOW() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("DISTANCE", 1);
		DISTANCE_VIEW = 1;
	}
	public void SET_DISTANCE_MED() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("DISTANCE", 2);
		DISTANCE_VIEW = 2;
	}
	public void SET_DISTANCE_HIGH() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("DISTANCE", 3);
		DISTANCE_VIEW = 3;
	}
	
	public void SET_TERRAIN_LOW() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("TERRAIN", 1);
		TERRAIN_QUALITY = 1;
	}
	public void SET_TERRAIN_MED() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("TERRAIN", 2);
		TERRAIN_QUALITY = 2;
	}
	public void SET_TERRAIN_HIGH() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("TERRAIN", 3);
		TERRAIN_QUALITY = 3;
	}
	
	public void SET_MOTION_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("MOTION_BLUR", 0);
		MOTION_BLUR = 0;
	}
	public void SET_MOTION_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("MOTION_BLUR", 1);
		MOTION_BLUR = 1;
	}
	
	public void SET_BLOOM_OFF() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("BLOOM", 0);
		BLOOM_FX = 0;
	}
	public void SET_BLOOM_ON() {
		AudioSource.PlayClipAtPoint (CLICK,Camera.main.transform.localPosition);
		PlayerPrefs.SetInt ("BLOOM", 1);
		BLOOM_FX = 1;
	}

}
