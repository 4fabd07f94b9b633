/*
 * Declares the state of a Unity menu component: Inspector-assigned references to UI windows,
 * buttons, sliders, images, textures, audio clips and image effects, plus integer and float fields
 * for settings and progress. Public instance fields are serialized by Unity and filled in through
 * the Inspector, while private instance fields are not serialized and start at zero each time the
 * component is created. Static fields belong to the class rather than to any instance, so every
 * MENU_MANAGER shares them and their values survive scene loads until the process ends. Every
 * field keeps its default value until code assigns it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

using System.Security.Cryptography;
using System;

public partial class MENU_MANAGER : MonoBehaviour
{
	public Material WHEEL;
	public Texture NORM_WHEEL;
	public AudioClip START_SND;

	/// <summary>
	/// Private and not serialized, so both start at 0 on each creation of the component, whatever
	/// was chosen in an earlier scene.
	/// </summary>
	private int select_map;
	private int select_weather_memory;

	public GameObject SUNNY_BORDER;
	public GameObject RAIN_BORDER;
	public GameObject FOG_BORDER;
	public GameObject NIGHT_BORDER;
	public GameObject MAP1;
	public GameObject MAP2;
	public GameObject START_GAME_BUTTON;
	public GameObject WELCOME_TAP;
	public GameObject WELCO_TEXT;
	public GameObject WELCO_TEXT2;
	public Material DISKI;
	public AudioClip COLOR_SND;
	public GameObject CAR_OBJ;
	public GameObject CAR_OBJ_STYLE;

	/// <summary>
	/// Eleven texture slots named for colours; as Inspector references they stay null unless
	/// assigned in the scene or prefab.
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
	/// Eighteen texture slots named for car styles, kept apart from the plain colour slots above.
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
	public Texture RALLY_1_STYLE;
	public Texture RALLY_2_STYLE;
	public Texture RALLY_3_STYLE;
	public Texture SELNETO;




	/// <summary>
	/// Static, so Unity neither serializes it nor shows it in the Inspector; it starts at 0 and
	/// holds one value for the whole class.
	/// </summary>
	public static int STYLES_;



	public GameObject RIMS_MENU;
	public GameObject STYLE_MENU;
	public GameObject STANDART_COLORS;
	public GameObject COLOR_MENU_CHOOSE;

	public Text PROGRESS_TEXT;
	public GameObject BOOKS_;
	public GameObject MORE_;
	/// <summary>
	/// Each slider is paired with the Text below it, and the three private floats at the end of the
	/// group are not serialized, so they start at 0 on every load.
	/// </summary>
	public Slider MASTER_VOLUME;
	public Slider ENGINE_VOLUME;
	public Slider RADIO_VOLUME;
	public Text MASTER_VOLUME_TEXT;
	public Text ENGINE_VOLUME_TEXT;
	public Text RADIO_VOLUME_TEXT;

	float MASTER_VOLUME_;
	float ENGINE_VOLUME_;
	float RADIO_VOLUME_;

	public GameObject TILT_OPTIONS;
	public GameObject VIDEO_OPTIONS;
	public GameObject AUDIO_OPTIONS;
	public GameObject CONTROL_OPTIONS;
	public GameObject GAME_OPTIONS;

	public AudioClip OPEN;


	/// <summary>
	/// Open and closed GameObjects come in drift and drag pairs, with one more object per mode
	/// under the ZAMOK names.
	/// </summary>
	public GameObject OPEN_DRIFT;
	public GameObject OPEN_DRAG;
	public GameObject CLOSED_DRIFT_;
	public GameObject CLOSED_DRAG_;
	public GameObject ZAMOK_DRIFT;
	public GameObject ZAMOK_DRAG;

	int AAD;




	public Material GRASS_COLOR;
	public VignetteAndChromaticAberration EFFECT;





	public AudioClip CLICK;

	public CC_Vintage PC2;
	public BloomOptimized PC;

	/// <summary>
	/// Image groups of three per game mode, with four for car sets.
	/// </summary>
	public Image PARKOVKA_1;
	public Image PARKOVKA_2;
	public Image PARKOVKA_3;

	public Image CARSET_IMG1;
	public Image CARSET_IMG2;
	public Image CARSET_IMG3;
	public Image CARSET_IMG4;

	public Image RACING_1;
	public Image RACING_2;
	public Image RACING_3;

	public Image DRIFT_1;
	public Image DRIFT_2;
	public Image DRIFT_3;

	public Image DRAG_1;
	public Image DRAG_2;
	public Image DRAG_3;

	public Image RALLY_1;
	public Image RALLY_2;
	public Image RALLY_3;


	public GameObject WEATHER_SETUP;
	public GameObject MORE_GAME_WIN;

	public GameObject LOADING_;

	public GameObject MAIN_MENU_WIN;

	public GameObject DRIFT_WIN;

	public GameObject PARKOVKA_WIN;
	public GameObject PARKOVKA_CLOSED;

	public GameObject RACING_WIN;

	public GameObject DRAG_WIN;
	public GameObject DRAG_CLOSED;

	public GameObject RALLY_WIN;
	public GameObject RALLY_CLOSED;

	public GameObject RACING_CLOSED;
	public GameObject RACING_CLOSED2;

	public GameObject CAR_SETUP_WINDOW;
	public GameObject CAR_SETUP_WINDOW2;

	public GameObject CLOSED_WINDOW;

	public GameObject RACING_1_LEVELS;
	public GameObject RACING_2_LEVELS;
	public GameObject RACING_3_LEVELS;

	public GameObject DRAG_1_LEVELS;
	public GameObject DRAG_2_LEVELS;
	public GameObject DRAG_3_LEVELS;
	public GameObject RALLY_1_LEVELS;
	public GameObject RALLY_2_LEVELS;
	public GameObject RALLY_3_LEVELS;

	public GameObject PARKOVKA_1_LEVELS;
	public GameObject PARKOVKA_2_LEVELS;
	public GameObject PARKOVKA_3_LEVELS;

	public GameObject DRIFT_1_LEVELS;
	public GameObject DRIFT_2_LEVELS;
	public GameObject DRIFT_3_LEVELS;

	public GameObject VK_GAME_WIN;
	public GameObject QUIT_GAME_WIN;
	public GameObject RATE_GAME_WIN;
	public GameObject OPTIONS_WINDOW;
	public GameObject WELCOME_WINDOW;

	public Sprite RUS_LANG; 
	public Sprite ENG_LANG; 

	public Image LANG_IMG;
	public Text LANGUAGE_TEXT;

	public Image LANG_IMG2;
	public Text LANGUAGE_TEXT2;

	/// <summary>
	/// Private ints not serialized by Unity; each starts at 0 on every creation of the component.
	/// </summary>
	int FIRST_GAME;
	int FIRST_LAUNCH;
	int FIRST_LAUNCH_RELEASE;
	int FIRST_LAUNCH_RELEASE2;
	int FIRST_LAUNCH_RELEASE3;
	int FIRST_LAUNCH_RELEASE4;
	int FIRST_LAUNCH_RELEASE5;
	int FIRST_LAUNCH_RELEASE6;
	/// <summary>
	/// Public statics can be read and written from any class as MENU_MANAGER.LANGUAGE and so on,
	/// with no reference to a component instance needed.
	/// </summary>
	public static int loading___;
	public static int LANGUAGE;
	public static int LANGUAGE_CHANGED;
	public static int VIBRATOR;
	public static int FILTERING;
	public static int WEATHER;
	int AUDIO_MESSAGE;
	int TEXTURE_QUALITY;
	int DISTANCE_VIEW;
	int TERRAIN_QUALITY;
	int MOTION_BLUR;
	int BLOOM_FX;
	/// <summary>
	/// Static, unlike the private instance ints around it, so its value is shared by the whole
	/// class and outlives this component.
	/// </summary>
	public static int CAR_COLOR;
	int RIMS_;
	int CONTROL_TYPE;
	int STEERING_HELP;
	int ABS_;
	int TCS_;
	int ESP_;
	int ANIMALS_;
	int GRASS_;
	int STORY_;
	int TRAFFIC_;
	int BPAN_;
	int GEAR_;
	int FPS_;
	int DEFORM_;
	int CAM_;
	int HANDS_;
	int POLICE_;
	int TILT_;
	float PROGRESS_;

	public Button TILT_LOW;
	public Button TILT_MED;
	public Button TILT_HIGH;

	public Button RENDER_1;
	public Button RENDER_2;
	public Button RENDER_3;
	public Button RENDER_4;
	public Button RENDER_5;


	public Button VIBRATION_OFF;
	public Button VIBRATION_ON;
	public Button FILTERING_OFF;
	public Button FILTERING_ON;
	public Button POLICE_OFF;
	public Button POLICE_ON;
	public Button HANDS_OFF;
	public Button HANDS_ON;
	public Button CAM_OFF;
	public Button CAM_ON;
	public Button FPS_OFF;
	public Button FPS_ON;
	public Button TEXTURE_LOW;
	public Button TEXTURE_MED;
	public Button TEXTURE_HIGH;
	public Button DISTANCE_LOW;
	public Button DISTANCE_MED;
	public Button DISTANCE_HIGH;
	public Button TERRAIN_LOW;
	public Button TERRAIN_MED;
	public Button TERRAIN_HIGH;
	public Button MOTION_OFF;
	public Button MOTION_ON;
	public Button BLOOM_OFF;
	public Button BLOOM_ON;
	public Button CONTROL_0;
	public Button CONTROL_1;
	public Button CONTROL_2;
	public Button CONTROL_3;
	public Button HELP_1;
	public Button HELP_2;
	public Button HELP_3;
	public Button ABS_OFF;
	public Button ABS_ON;
	public Button TCS_OFF;
	public Button TCS_ON;
	public Button ESP_OFF;
	public Button ESP_ON;
	public Button DEFORM_OFF;
	public Button DEFORM_ON;
	public Button ANIMALS_OFF;
	public Button ANIMALS_ON;
	public Button GRASS_OFF;
	public Button GRASS_ON;
	public Button STORY_OFF;
	public Button STORY_ON;
	public Button TRAFFIC_OFF;
	public Button TRAFFIC_ON;
	public Button BPAN_OFF;
	public Button BPAN_ON;
	public Button GEAR_OFF;
	public Button GEAR_ON;

	public GameObject CLEAR_DATA_WINDOW;
	public GameObject CLEAR_CONFIG_WINDOW;

	/// <summary>
	/// Resolution values kept as static ints; each starts at 0 until code sets it.
	/// </summary>
	public static int RESOLUTION_PERCENT;
	public static int RES_X;
	public static int RES_Y;
	public static int RES_X_ORI;
	public static int RES_Y_ORI;

	public static int PROGRESS;

	int LL;

	/// <summary>
	/// Private static delegates default to null, and invoking a null delegate throws
	/// NullReferenceException, so each must be checked or assigned before it is called.
	/// </summary>
	static Action<bool> pe;
	static Action<bool> pf;
	static Action<bool> pg;
	static Action<bool> ph;

	/// <summary>
	/// Public strings are serialized, so once the component is saved in a scene or prefab the
	/// Inspector value takes the place of these initializers; Description starts empty.
	/// </summary>
	public string ApplicationLink = "https://play.google.com/store/apps/details?id=com.example.falldown";
	public string Title = "Extreme Fall Down";
	public string Description = string.Empty;
	public string ImageUrl = "http://games.example/1234/ico.png";
}
