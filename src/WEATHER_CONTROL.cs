/*
 * Applies graphics preferences and the chosen weather to the scene once, in Start. It first sets
 * road material, terrain detail, grass and view distance from the TERRAIN, GRASS and DISTANCE
 * preferences, skipping certain level indices. It then sets lights, rain effect, grass tint and
 * ambient sound for MENU_MANAGER.WEATHER 1 to 4. Finally it sets skybox, fog and far clip for that
 * weather. Later steps overwrite earlier ones, so the order of these blocks decides the final fog
 * and clip values. A WEATHER value outside 1 to 4 leaves the preference-based settings in place.
 */
using System;
using UnityEngine;

public class WEATHER_CONTROL : MonoBehaviour {
	
	public Material GRASS_COLOR;
	public GameObject DAY_Light;
	public GameObject RAIN_Light;
	public GameObject FOG_Light;
	public GameObject NIGHT_Light;
	public GameObject RAIN_FX;
	public GameObject ROAD; 
	
	public Material LOW_ROAD;
	public Material HIGH_ROAD;
	
	public Material DAY_ROAD;
	public Material RAIN_ROAD;
	public Material DAY;
	public Material RAIN;
	public Material FOG;
	public Material NIGHT;
	public Material day2;
	
	public GameObject ANIAMNLS;
	
	public AudioClip RAIN_AMB;
	public AudioClip DAY_AMB;
	public AudioClip FOG_AMB;
	public AudioClip NIGHT_AMB;
	
	/// <summary>
	/// Holds the random day-sky pick; it is only read within Start.
	/// </summary>
	private int DAY_SKY;
	
	void Start(){
		
		// A higher heightmapPixelError gives coarser terrain: TERRAIN 1 uses 150 with the low
		// road, 2 uses 30 and 3 uses 5 with the high road. Any other value, including an unset 0,
		// leaves both the road and the terrain unchanged.
		if (Application.loadedLevel !=2 && Application.loadedLevel !=4 && Application.loadedLevel !=5 && Application.loadedLevel !=6) {
			if (PlayerPrefs.GetInt("TERRAIN") == 1) {
				ROAD.GetComponent<MeshRenderer>().material =LOW_ROAD;
				Terrain.activeTerrain.GetComponent<Terrain>().heightmapPixelError = 150;
			}
			if (PlayerPrefs.GetInt("TERRAIN") == 2) {
				ROAD.GetComponent<MeshRenderer>().material =HIGH_ROAD;
				Terrain.activeTerrain.GetComponent<Terrain>().heightmapPixelError = 30;
			}
			if (PlayerPrefs.GetInt("TERRAIN") == 3) {
				ROAD.GetComponent<MeshRenderer>().material =HIGH_ROAD;
				Terrain.activeTerrain.GetComponent<Terrain>().heightmapPixelError = 5;
			}
	}	
		// An unset GRASS key reads as 0 and so hides trees and foliage. Values other than 0 and 1
		// leave the terrain as it is.
		if (Application.loadedLevel !=2 && Application.loadedLevel !=4 && Application.loadedLevel !=5&& Application.loadedLevel !=6) {
			if (PlayerPrefs.GetInt("GRASS") == 1) {
				Terrain.activeTerrain.GetComponent<Terrain>().drawTreesAndFoliage = true;
			}
			if (PlayerPrefs.GetInt("GRASS") == 0) {
				Terrain.activeTerrain.GetComponent<Terrain>().drawTreesAndFoliage = false;
			}
	}	 
		// This block skips only levels 2, 4 and 5, so unlike the two above it also runs in level
		// 6. Each DISTANCE level makes the fog end equal the far clip; for example, level 2 gives
		// fog from 120 to 160 with a 160 clip.
		if (Application.loadedLevel !=2 && Application.loadedLevel !=4 && Application.loadedLevel !=5) {
			if (PlayerPrefs.GetInt("DISTANCE") == 1)
			{
				Terrain.activeTerrain.GetComponent<Terrain>().basemapDistance= 150;
				Camera.main.GetComponent<Camera>().farClipPlane = 110;
				RenderSettings.fogEndDistance = 110;
				RenderSettings.fogStartDistance = 100;
			}
			if (PlayerPrefs.GetInt("DISTANCE") == 2)
			{
				Terrain.activeTerrain.GetComponent<Terrain>().basemapDistance= 200;
				Camera.main.GetComponent<Camera>().farClipPlane = 160;
				RenderSettings.fogEndDistance = 160;
				RenderSettings.fogStartDistance = 120;
			}
			if (PlayerPrefs.GetInt("DISTANCE") == 3)
			{
				Terrain.activeTerrain.GetComponent<Terrain>().basemapDistance= 350;
				Camera.main.GetComponent<Camera>().farClipPlane = 220;
				RenderSettings.fogEndDistance = 220;
				RenderSettings.fogStartDistance = 170;
			}
	}
		// Level 3 also passed the block above, and these assignments come later. So level 3 always
		// gets a 220 clip and fog from 120 to 220, whatever the DISTANCE preference is.
		if (Application.loadedLevel == 3) {
			Terrain.activeTerrain.GetComponent<Terrain>().basemapDistance = 250;
			Camera.main.GetComponent<Camera>().farClipPlane = 220;
			RenderSettings.fogEndDistance = 220;
			RenderSettings.fogStartDistance = 120;
				
		}
	
		
	// Each weather sets its own ambient clip and volume: 0.1 for day, 1 for rain, 0.5 for fog and
	// 0.3 for night.
	if (MENU_MANAGER.WEATHER ==1 ){
		
		GRASS_COLOR.color = new Color(1, 1, 1, 1);
		RAIN_FX.SetActive(false);
		FOG_Light.SetActive(false);
		Camera.main.GetComponent<AudioSource>().enabled = false;
		Camera.main.GetComponent<AudioSource>().clip = DAY_AMB;
		Camera.main.GetComponent<AudioSource>().volume = 0.1f;
		Camera.main.GetComponent<AudioSource>().enabled = true;
		DAY_Light.SetActive(true);
		RAIN_Light.SetActive(false);
	}
	// The dark weathers (rain, fog and night) tint the shared grass material black and hide
	// ANIAMNLS in every level except 6.
	if (MENU_MANAGER.WEATHER ==2 ){
		GRASS_COLOR.color = new Color(0, 0, 0, 1);
		RAIN_FX.SetActive(true);
		if (Application.loadedLevel != 6) {
		ANIAMNLS.SetActive(false);
	}
		FOG_Light.SetActive(false);
		Camera.main.GetComponent<AudioSource>().enabled = false;
		Camera.main.GetComponent<AudioSource>().clip = RAIN_AMB;
		Camera.main.GetComponent<AudioSource>().volume = 1;
		Camera.main.GetComponent<AudioSource>().enabled = true;
		DAY_Light.SetActive(false);
		RAIN_Light.SetActive(true);
	}
	// Fog and night do not touch RAIN_Light, and only night sets NIGHT_Light, so those lights keep
	// whatever state the scene gave them.
	if (MENU_MANAGER.WEATHER ==3 ){
		GRASS_COLOR.color = new Color(0, 0, 0, 1);
		if (Application.loadedLevel != 6) {
		ANIAMNLS.SetActive(false);
	}
		RAIN_FX.SetActive(false);
		Camera.main.GetComponent<AudioSource>().enabled = false;
		Camera.main.GetComponent<AudioSource>().clip = FOG_AMB;
		Camera.main.GetComponent<AudioSource>().volume = 0.5f;
		Camera.main.GetComponent<AudioSource>().enabled = true;
		DAY_Light.SetActive(false);
		FOG_Light.SetActive(true);
	}
	
	if (MENU_MANAGER.WEATHER ==4 ){
		GRASS_COLOR.color = new Color(0, 0, 0, 1);
		if (Application.loadedLevel != 6) {
		ANIAMNLS.SetActive(false);
	}
		RAIN_FX.SetActive(false);
		Camera.main.GetComponent<AudioSource>().enabled = false;
		Camera.main.GetComponent<AudioSource>().clip = NIGHT_AMB;
		Camera.main.GetComponent<AudioSource>().volume = 0.3f;
		Camera.main.GetComponent<AudioSource>().enabled = true;
		DAY_Light.SetActive(false);
		FOG_Light.SetActive(false);
		NIGHT_Light.SetActive(true);
	}

	  //===========================
	 //ИГРА C УЧЕТОМ НАСТРОЕК ПОГОДЫ
	//===========================

	if (MENU_MANAGER.WEATHER ==1){
		RenderSettings.ambientIntensity = 1f;
		// This 220 start is replaced just below on levels other than 2 and 4. For example,
		// DISTANCE 2 ends at fog 120 to 170, which reaches past the 160 clip set earlier.
		RenderSettings.fogStartDistance = 220f;
		// Integer Range excludes the upper bound, so DAY_SKY is 0 or 1 and each day sky is picked
		// half the time.
		DAY_SKY = UnityEngine.Random.Range(0,2);
		if (DAY_SKY == 0) {
			RenderSettings.skybox = DAY;
		} else if (DAY_SKY == 1) {
			RenderSettings.skybox = day2;
		}
		RenderSettings.fogColor = new Color(0.8f, 0.92f, 0.95f, 1);
		// For day weather these fog ends (120, 170 and 250) replace the ones set in the distance
		// block (110, 160 and 220), while the far clip stays at the earlier value.
		if (Application.loadedLevel !=2 && Application.loadedLevel !=4) {
		if (PlayerPrefs.GetInt("DISTANCE") == 1)
			{
			RenderSettings.fogEndDistance = 120;
			RenderSettings.fogStartDistance = 100;
		}
		if (PlayerPrefs.GetInt("DISTANCE") == 2)
			{
			RenderSettings.fogEndDistance = 170;
			RenderSettings.fogStartDistance = 120;
		}
		if (PlayerPrefs.GetInt("DISTANCE") == 3)
			{
			RenderSettings.fogEndDistance = 250;
			RenderSettings.fogStartDistance = 170;
		}
	}
	}	




	  //===========================
	 //ИГРА С ВРЕМЕНЕМ СУТОК "ТУМАН"
	//===========================
	
	if (MENU_MANAGER.WEATHER ==3){
		// Fog, rain and night all switch the road to RAIN_ROAD outside level 6, replacing the
		// material picked from TERRAIN.
		if (Application.loadedLevel != 6) {
			ROAD.GetComponent<MeshRenderer>().material = RAIN_ROAD; 
		}
		RenderSettings.skybox = FOG;
		RenderSettings.fogColor = new Color(0.55f, 0.55f, 0.55f, 1);
		RenderSettings.fogStartDistance = 0;
		// Fog from 0 to 40 with a 50 clip overrides any DISTANCE or level 3 setting, so the view
		// is always short in fog.
		RenderSettings.fogEndDistance = 40f;
		Camera.main.GetComponent<Camera>().farClipPlane = 50;
		RenderSettings.ambientIntensity = 1f;
	}

	
	//===========================
	 //ИГРА С ВРЕМЕНЕМ СУТОК"ДОЖДЬ"
	//===========================
	
	if (MENU_MANAGER.WEATHER ==2){
		if (Application.loadedLevel != 6) {
			ROAD.GetComponent<MeshRenderer>().material = RAIN_ROAD;
		}
		RenderSettings.skybox = RAIN;
		RenderSettings.fogColor = new Color(0.25f, 0.29f, 0.35f, 1);
		// Rain fixes the fog at 0 to 220 and the clip at 220 whatever the DISTANCE preference, so
		// it reaches as far as the furthest setting.
		RenderSettings.fogStartDistance = 0;
		RenderSettings.fogEndDistance = 220;
		Camera.main.GetComponent<Camera>().farClipPlane = 220;
		RenderSettings.ambientIntensity = 1f;

		
	}
	
	
	  //===========================
	 //ИГРА С ВРЕМЕНЕМ СУТОК "НОЧЬ"
	//===========================
	
	if (MENU_MANAGER.WEATHER ==4){
		if (Application.loadedLevel != 6) {
			ROAD.GetComponent<MeshRenderer>().material = RAIN_ROAD;
		}
		RenderSettings.skybox = NIGHT;
		RenderSettings.fogColor = new Color(0.01f, 0.01f, 0.02f, 1);
		// A start of -29 with an end of 132 spans 161 units and begins behind the camera. Night is
		// also the only weather that lowers the ambient intensity, to 0.6 instead of 1.
		RenderSettings.fogStartDistance = -29;
		RenderSettings.fogEndDistance = 132;
		Camera.main.GetComponent<Camera>().farClipPlane = 220;
		RenderSettings.ambientIntensity = 0.6f;
	}
	// This runs last, so level 3 always gets white grass even after a dark weather's black tint.
	if (Application.loadedLevel ==3) {
		GRASS_COLOR.color = new Color(1, 1, 1, 1);
	}
	}
}
