/*
 * Drives a style picker for one car model. An index steps through eighteen liveries, and each step
 * retextures the car, updates a lock cover and plays a feedback sound. NEXT and PREV keep the
 * index within 0 to 17 and then call SELECT_SKIN and UPDATE_UNLOCK; both read only that index, so
 * their relative order does not matter. LateUpdate rewrites the name and counter labels from the
 * same index on every frame, picking strings by MENU_MANAGER.LANGUAGE. ACCEPT_SKIN stores the
 * chosen style as index plus one, both in MENU_MANAGER.STYLES_ and in the "STYLE" PlayerPrefs key.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;



/// <summary>
/// Every inspector field below is used directly by the methods: CAR_OBJ with a MeshRenderer, the
/// eighteen textures, the lock cover and the label Text objects.
/// </summary>
public class STYLES_SELECT : MonoBehaviour {

	
	/// <summary>
	/// SELECT plays when a style is accepted, CLICK on a successful step, and NOT_AVIABLE when a
	/// step is refused at either end of the list.
	/// </summary>
	public AudioClip SELECT;
	public AudioClip CLICK;
	public AudioClip NOT_AVIABLE;

	/// <summary>
	/// Receives the chosen texture on its MeshRenderer material. SELECT_SKIN fetches that component
	/// on each call, so the object must carry one.
	/// </summary>
	public GameObject CAR_OBJ;

	/// <summary>
	/// One texture per style, in the index order SELECT_SKIN uses: BLACK_LINES is index 0 and
	/// SELNETO is index 17.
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
	/// Panel shown over a style that UPDATE_UNLOCK treats as locked; CLOSED_TEXT gets the condition
	/// text for that style.
	/// </summary>
	public GameObject CLOSED_WIN;
	public Text CLOSED_TEXT;

	/// <summary>
	/// Current style index, which NEXT and PREV keep in 0..17. Every method branches on it; a value
	/// outside that range would match no branch, so the texture and labels would stay as they were
	/// and UPDATE_UNLOCK would only hide the cover.
	/// </summary>
	int ID;

	/// <summary>
	/// NAME receives the style name and NAME2 the position counter; LateUpdate rewrites both.
	/// </summary>
	public Text NAME;
	public Text NAME2;



	// Use this for initialization
	void Start () {

		// The picker always opens on the first style, not on the saved "STYLE" value, so the
		// preview on entry can differ from the style last accepted.
		ID = 0;

		// Runs before any input, so the cover and texture match index 0 from the first frame.
		UPDATE_UNLOCK ();

		SELECT_SKIN ();
	}




	/// <summary>
	/// Steps forward one style. From ID 16 it moves to 17, re-applies texture and cover, and plays
	/// CLICK. At ID 17 nothing changes; instead the device vibrates for 50 when
	/// MENU_MANAGER.VIBRATOR is 1, and NOT_AVIABLE plays.
	/// </summary>
	public void NEXT () {

		// 17 is the last valid index, matching the eighteen textures and the "( 18/18 )" label.
		if (ID < 17) {
			
			ID += 1;

			SELECT_SKIN ();

			UPDATE_UNLOCK ();

			AudioSource.PlayClipAtPoint (CLICK, Camera.main.transform.localPosition);
		} else {
			// Vibration runs only when the menu setting is exactly 1; any other value skips it,
			// but the refusal sound still plays.
			if (MENU_MANAGER.VIBRATOR == 1) { 
				IntenseVibration.Instance.Vibrate (50);
			}
			AudioSource.PlayClipAtPoint (NOT_AVIABLE, Camera.main.transform.localPosition);
		}


	}



	/// <summary>
	/// Mirror of NEXT: steps back one style and refuses at index 0 with the same vibration and
	/// sound.
	/// </summary>
	public void PREV () {
		
		// 0 is the lowest index; with ID at 0 the else branch runs and the index stays put.
		if (ID > 0) {
			
			ID -= 1;

			SELECT_SKIN ();

			UPDATE_UNLOCK ();

			AudioSource.PlayClipAtPoint (CLICK, Camera.main.transform.localPosition);
		} else {
			if (MENU_MANAGER.VIBRATOR == 1) { 
				IntenseVibration.Instance.Vibrate (50);
			}
			AudioSource.PlayClipAtPoint (NOT_AVIABLE, Camera.main.transform.localPosition);
		}

	}


	/// <summary>
	/// The labels are set every frame rather than only on a change, so a LANGUAGE change made
	/// elsewhere shows on the next frame without calling into this class. The counter is ID plus
	/// one over 18, so ID 9 gives "( 10/18 )".
	/// </summary>
	void LateUpdate () {

		if (ID == 0) {
			NAME2.GetComponent<Text> ().text = "( 1/18 )";
			// LANGUAGE 1 selects the Russian strings; every other value, including 0, falls back
			// to English.
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Черные двойные линии";
			} else {
				NAME.GetComponent<Text> ().text = "Black double Lines";
			}
		}


		if (ID == 1) {
			NAME2.GetComponent<Text> ().text = "( 2/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Желтая магия";
			} else {
				NAME.GetComponent<Text> ().text = "Yellow Magic";
			}
		}


		if (ID == 2) {
			NAME2.GetComponent<Text> ().text = "( 3/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Белые двойные линии";
			} else {
				NAME.GetComponent<Text> ().text = "White double Lines";
			}
		}


		if (ID == 3) {
			NAME2.GetComponent<Text> ().text = "( 4/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Простой камуфляж";
			} else {
				NAME.GetComponent<Text> ().text = "Camo";
			}
		}


		if (ID == 4) {
			NAME2.GetComponent<Text> ().text = "( 5/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Пустынный камуфляж";
			} else {
				NAME.GetComponent<Text> ().text = "Desert camo";
			}
		}


		if (ID == 5) {
			NAME2.GetComponent<Text> ().text = "( 6/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Огненный череп";
			} else {
				NAME.GetComponent<Text> ().text = "Flaming skull";
			}
		}


		if (ID == 6) {
			NAME2.GetComponent<Text> ().text = "( 7/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Голубые линии";
			} else {
				NAME.GetComponent<Text> ().text = "Blue Lines";
			}
		}


		if (ID == 7) {
			NAME2.GetComponent<Text> ().text = "( 8/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Дрифт ПРО";
			} else {
				NAME.GetComponent<Text> ().text = "Drift PRO";
			}
		}


		if (ID == 8) {
			NAME2.GetComponent<Text> ().text = "( 9/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Лесной камуфляж";
			} else {
				NAME.GetComponent<Text> ().text = "Forest camo";
			}
		}


		if (ID == 9) {
			NAME2.GetComponent<Text> ().text = "( 10/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Дрифт стиль X";
			} else {
				NAME.GetComponent<Text> ().text = "Drift Works X";
			}
		}


		if (ID == 10) {
			NAME2.GetComponent<Text> ().text = "( 11/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Вспышка";
			} else {
				NAME.GetComponent<Text> ().text = "Cyan Flash";
			}
		}


		if (ID == 11) {
			NAME2.GetComponent<Text> ().text = "( 12/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Красный карантин";
			} else {
				NAME.GetComponent<Text> ().text = "Red quarantine";
			}
		}


		if (ID == 12) {
			NAME2.GetComponent<Text> ().text = "( 13/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Фанк камуфляж";
			} else {
				NAME.GetComponent<Text> ().text = "Funk camo";
			}
		}


		if (ID == 13) {
			NAME2.GetComponent<Text> ().text = "( 14/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Свободный стиль 89";
			} else {
				NAME.GetComponent<Text> ().text = "Freedom style 89";
			}
		}


		if (ID == 14) {
			NAME2.GetComponent<Text> ().text = "( 15/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Ралли Стиль 1";
			} else {
				NAME.GetComponent<Text> ().text = "Rally Style 1";
			}
		}


		if (ID == 15) {
			NAME2.GetComponent<Text> ().text = "( 16/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Ралли Стиль 2";
			} else {
				NAME.GetComponent<Text> ().text = "Rally Style 2";
			}
		}


		if (ID == 16) {
			NAME2.GetComponent<Text> ().text = "( 17/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Ралли Стиль 3";
			} else {
				NAME.GetComponent<Text> ().text = "Rally Style 3";
			}
		}


		// The last index shows "( 18/18 )", consistent with the upper bound checked in NEXT.
		if (ID == 17) {
			NAME2.GetComponent<Text> ().text = "( 18/18 )";
			if (MENU_MANAGER.LANGUAGE == 1) {
				NAME.GetComponent<Text> ().text = "Стиль разработчика игры";
			} else {
				NAME.GetComponent<Text> ().text = "Game Developer Style";
			}
		}

	}


	/// <summary>
	/// Decides whether the current style shows the lock cover and what condition text it carries.
	/// The cover is hidden first, and then the branch for the current index alone can show it
	/// again, so each call reflects only the current ID.
	/// </summary>
	public void UPDATE_UNLOCK () {

		// Without this reset, a cover raised for one style would stay visible after stepping to
		// another style that has no matching condition.
		CLOSED_WIN.SetActive (false);



		// Styles 0 to 16 are each paired with one PlayerPrefs integer key. The cover appears only
		// when that key reads exactly 1, so a missing key (read as 0) or any other value leaves it
		// hidden. The single & evaluates both operands, so every key is read on each call whatever
		// the index.
		if (ID == 0 & PlayerPrefs.GetInt ("RACE7") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 6 уровень в режиме Чемпионат!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 6 in the championship!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 1 & PlayerPrefs.GetInt ("RACE15") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 14 уровень в режиме Чемпионат!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 14 in the championship!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 2 & PlayerPrefs.GetInt ("RACE27") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 26 уровень в режиме Чемпионат!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 26 in the championship!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 3 & PlayerPrefs.GetInt ("RACE33") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 32 уровень в режиме Чемпионат!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 32 in the championship!";
			}
			CLOSED_WIN.SetActive (true);
		}


		// Indices 0 to 3 use RACE keys with championship text. Indices 4 to 7 use LEVEL keys with
		// parking text, 8 to 10 DRIFT keys, 11 to 13 DRAG keys, and 14 to 16 RALLY_RACE keys. Each
		// condition text names a level one lower than the number in its key.
		if (ID == 4 & PlayerPrefs.GetInt ("LEVEL5") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 4 уровень в режиме Парковка!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 4 in the Parking!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 5 & PlayerPrefs.GetInt ("LEVEL15") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 14 уровень в режиме Парковка!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 14 in the Parking!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 6 & PlayerPrefs.GetInt ("LEVEL23") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 22 уровень в режиме Парковка!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 22 in the Parking!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 7 & PlayerPrefs.GetInt ("LEVEL35") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 34 уровень в режиме Парковка!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 34 in the Parking!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 8 & PlayerPrefs.GetInt ("DRIFT11") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 10 уровень в режиме Дрифтинг!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 10 in the Drifting!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 9 & PlayerPrefs.GetInt ("DRIFT23") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 22 уровень в режиме Дрифтинг!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 22 in the Drifting!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 10 & PlayerPrefs.GetInt ("DRIFT35") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 34 уровень в режиме Дрифтинг!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 34 in the Drifting!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 11 & PlayerPrefs.GetInt ("DRAG11") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 10 уровень в режиме Драг!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 10 in the Drag!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 12 & PlayerPrefs.GetInt ("DRAG23") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 22 уровень в режиме Драг!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 22 in the Drag!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 13 & PlayerPrefs.GetInt ("DRAG35") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 34 уровень в режиме Драг!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 34 in the Drag!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 14 & PlayerPrefs.GetInt ("RALLY_RACE11") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 10 уровень в режиме Ралли!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 10 in the Rally!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 15 & PlayerPrefs.GetInt ("RALLY_RACE23") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 22 уровень в режиме  Ралли!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 22 in the Rally!";
			}
			CLOSED_WIN.SetActive (true);
		}


		if (ID == 16 & PlayerPrefs.GetInt ("RALLY_RACE35") == 1) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите 34 уровень в режиме Ралли!";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete level 34 in the Rally!";
			}
			CLOSED_WIN.SetActive (true);
		}


		// The stored progress is a float, so anything below 99.9 keeps this cover shown. A missing
		// key reads as 0 and also keeps it shown.
		if (ID == 17 & PlayerPrefs.GetFloat ("PROGRESS") < 99.9f) {
			if (MENU_MANAGER.LANGUAGE == 1){
				CLOSED_TEXT.GetComponent<Text> ().text = "Пройдите игру на 100% процентов";
			} else {
				CLOSED_TEXT.GetComponent<Text> ().text = "Complete 100% game progress";
			}
			CLOSED_WIN.SetActive (true);
		}	

	}



	/// <summary>
	/// Commits the previewed style. It plays SELECT, vibrates for 300 when enabled, then writes ID
	/// plus one to MENU_MANAGER.STYLES_ and to the "STYLE" key. PlayerPrefs is saved at once so the
	/// choice survives a quit. ID 0 stores 1 and ID 17 stores 18, so for an index in range the
	/// stored value lies in 1..18.
	/// </summary>
	public void ACCEPT_SKIN () {
	
		AudioSource.PlayClipAtPoint (SELECT, Camera.main.transform.localPosition);
	
		if (MENU_MANAGER.VIBRATOR == 1) { 
			IntenseVibration.Instance.Vibrate (300);
		}

		// Each branch maps index N to stored style N+1. The branches test distinct values, so at
		// most one runs per call.
		if (ID == 0) {
			MENU_MANAGER.STYLES_ = 1;
			PlayerPrefs.SetInt ("STYLE", 1);
			PlayerPrefs.Save ();	
		}

		if (ID == 1) {
			MENU_MANAGER.STYLES_ = 2;
			PlayerPrefs.SetInt ("STYLE", 2);
			PlayerPrefs.Save ();
		}
	
		if (ID == 2) {
			MENU_MANAGER.STYLES_ = 3;
			PlayerPrefs.SetInt ("STYLE", 3);
			PlayerPrefs.Save ();
			// Six styles, indices 2, 5, 8, 11, 14 and 17, also report an achievement at 100
			// percent, but only when the local user is authenticated with the Social API. The
			// callback ignores its success flag, so a failed report is neither retried nor shown.
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_1", 100.0f, (bool success) => {});
			}
		}

		if (ID == 3) {
			MENU_MANAGER.STYLES_ = 4;
			PlayerPrefs.SetInt ("STYLE", 4);
			PlayerPrefs.Save ();
		}

		if (ID == 4) {
			MENU_MANAGER.STYLES_ = 5;
			PlayerPrefs.SetInt ("STYLE", 5);
			PlayerPrefs.Save ();
		}

		if (ID == 5) {
			MENU_MANAGER.STYLES_ = 6;
			PlayerPrefs.SetInt ("STYLE", 6);
			PlayerPrefs.Save ();
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_2", 100.0f, (bool success) => {});
			}
		}

		if (ID == 6) {
			MENU_MANAGER.STYLES_ = 7;
			PlayerPrefs.SetInt ("STYLE", 7);
			PlayerPrefs.Save ();
		}

		if (ID == 7) {
			MENU_MANAGER.STYLES_ = 8;
			PlayerPrefs.SetInt ("STYLE", 8);
			PlayerPrefs.Save ();
		}

		if (ID == 8) {
			MENU_MANAGER.STYLES_ = 9;
			PlayerPrefs.SetInt ("STYLE", 9);
			PlayerPrefs.Save ();
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_3", 100.0f, (bool success) => {});
			}
		}

		if (ID == 9) {
			MENU_MANAGER.STYLES_ = 10;
			PlayerPrefs.SetInt ("STYLE", 10);
			PlayerPrefs.Save ();
		}

		if (ID == 10) {
			MENU_MANAGER.STYLES_ = 11;
			PlayerPrefs.SetInt ("STYLE", 11);
			PlayerPrefs.Save ();
		}

		if (ID == 11) {
			MENU_MANAGER.STYLES_ = 12;
			PlayerPrefs.SetInt ("STYLE", 12);
			PlayerPrefs.Save ();
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_4", 100.0f, (bool success) => {});
			}
		}

		if (ID == 12) {
			MENU_MANAGER.STYLES_ = 13;
			PlayerPrefs.SetInt ("STYLE", 13);
			PlayerPrefs.Save ();
		}

		if (ID == 13) {
			MENU_MANAGER.STYLES_ = 14;
			PlayerPrefs.SetInt ("STYLE", 14);
			PlayerPrefs.Save ();
		}

		if (ID == 14) {
			MENU_MANAGER.STYLES_ = 15;
			PlayerPrefs.SetInt ("STYLE", 15);
			PlayerPrefs.Save ();
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_5", 100.0f, (bool success) => {});
			}
		}

		if (ID == 15) {
			MENU_MANAGER.STYLES_ = 16;
			PlayerPrefs.SetInt ("STYLE", 16);
			PlayerPrefs.Save ();
		}

		if (ID == 16) {
			MENU_MANAGER.STYLES_ = 17;
			PlayerPrefs.SetInt ("STYLE", 17);
			PlayerPrefs.Save ();
		}

		if (ID == 17) {
			MENU_MANAGER.STYLES_ = 18;
			PlayerPrefs.SetInt ("STYLE", 18);
			PlayerPrefs.Save ();
			if (Social.localUser.authenticated) {
				Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_6", 100.0f, (bool success) => {});
			}
		}
	}



	/// <summary>
	/// Puts the texture for the current index on CAR_OBJ's material as both main texture and
	/// specular-gloss map. Reading MeshRenderer.material gives the renderer its own material
	/// instance, so the change applies to this car and not to other renderers sharing the material
	/// asset.
	/// </summary>
	public void SELECT_SKIN () {

		if (ID == 0) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", BLACK_LINES);
			// Same texture as _MainTex. Under a shader with no _SpecGlossMap property, this call
			// has no visible effect.
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", BLACK_LINES);
		}


		if (ID == 1) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", YELLOW_MAGIC);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", YELLOW_MAGIC);
		}


		if (ID == 2) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", WHITE_LINES);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", WHITE_LINES);
		}


		if (ID == 3) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", ABSTRACT);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", ABSTRACT);
		}


		if (ID == 4) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", DESERT_CAMO);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", DESERT_CAMO);
		}


		if (ID == 5) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", FIRE_SKULL);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", FIRE_SKULL);
		}


		if (ID == 6) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", BLUE_LINES);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", BLUE_LINES);
		}


		if (ID == 7) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", DRIFT_PRO);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", DRIFT_PRO);
		}


		if (ID == 8) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", FOREST_CAM);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", FOREST_CAM);
		}


		if (ID == 9) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", DRIFT_WORKS);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", DRIFT_WORKS);
		}


		if (ID == 10) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", FLASH);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", FLASH);
		}


		if (ID == 11) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", RED_QUARANTIN);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", RED_QUARANTIN);
		}


		if (ID == 12) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", FANK_CAMO);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", FANK_CAMO);
		}


		if (ID == 13) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", FREESTYLE);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", FREESTYLE);
		}


		if (ID == 14) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", RALLY_1);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", RALLY_1);
		}


		if (ID == 15) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", RALLY_2);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", RALLY_2);
		}


		if (ID == 16) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", RALLY_3);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", RALLY_3);
		}


		// Last index. SELNETO is the style whose lock in UPDATE_UNLOCK depends on the "PROGRESS"
		// float rather than an integer key.
		if (ID == 17) {
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_MainTex", SELNETO);
			CAR_OBJ.GetComponent<MeshRenderer>().material.SetTexture ("_SpecGlossMap", SELNETO);
		}
	}
}
