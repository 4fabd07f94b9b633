/*
 * One race-select button, picked by ID. The first time it runs, Awake seeds PlayerPrefs: each RACE
 * key is a lock flag where 0 means open, and races 1, 13 and 25 start open. Each PLACE_RACE key
 * holds a finishing place, with 0 meaning none. Start reads this button's two keys, tints the
 * button and shows a sprite for place 1 to 3. SELECT_LEVEL either hands the race to GAME_MANAGER
 * and loads scene 3, or refuses it with a sound and an optional vibration.
 */
using UnityEngine;
using UnityEngine.UI;
public class RACING_ID1 : MonoBehaviour
{

    public AudioClip CLOSED_SND;
    public AudioClip START_SND;
    public int ID;
    int CLOSED;
    public Image MESTO_IMG;
    public Sprite MESTO1;
    public Sprite MESTO2;
    public Sprite MESTO3;
    int FIRST_LEVELS;
    int PLACE;


    void Awake()
    {

        // Every button runs Awake, but the _FIRST_2 flag set below means only the first one to run
        // seeds the keys. That holds for this session and later ones.
        FIRST_LEVELS = PlayerPrefs.GetInt("_FIRST_2");
        if (FIRST_LEVELS == 0)
        {
            PlayerPrefs.SetInt("_FIRST_2", 1);
            PlayerPrefs.SetInt("RACE1", 0);
            PlayerPrefs.SetInt("RACE2", 1);
            PlayerPrefs.SetInt("RACE3", 1);
            PlayerPrefs.SetInt("RACE4", 1);
            PlayerPrefs.SetInt("RACE5", 1);
            PlayerPrefs.SetInt("RACE6", 1);
            PlayerPrefs.SetInt("RACE7", 1);
            PlayerPrefs.SetInt("RACE8", 1);
            PlayerPrefs.SetInt("RACE9", 1);
            PlayerPrefs.SetInt("RACE10", 1);
            PlayerPrefs.SetInt("RACE11", 1);
            PlayerPrefs.SetInt("RACE12", 1);
            PlayerPrefs.SetInt("RACE13", 0);
            PlayerPrefs.SetInt("RACE14", 1);
            PlayerPrefs.SetInt("RACE15", 1);
            PlayerPrefs.SetInt("RACE16", 1);
            PlayerPrefs.SetInt("RACE17", 1);
            PlayerPrefs.SetInt("RACE18", 1);
            PlayerPrefs.SetInt("RACE19", 1);
            PlayerPrefs.SetInt("RACE20", 1);
            PlayerPrefs.SetInt("RACE21", 1);
            PlayerPrefs.SetInt("RACE22", 1);
            PlayerPrefs.SetInt("RACE23", 1);
            PlayerPrefs.SetInt("RACE24", 1);
            PlayerPrefs.SetInt("RACE25", 0);
            PlayerPrefs.SetInt("RACE26", 1);
            PlayerPrefs.SetInt("RACE27", 1);
            PlayerPrefs.SetInt("RACE28", 1);
            PlayerPrefs.SetInt("RACE29", 1);
            PlayerPrefs.SetInt("RACE30", 1);
            PlayerPrefs.SetInt("RACE31", 1);
            PlayerPrefs.SetInt("RACE32", 1);
            PlayerPrefs.SetInt("RACE33", 1);
            PlayerPrefs.SetInt("RACE34", 1);
            PlayerPrefs.SetInt("RACE35", 1);
            PlayerPrefs.SetInt("RACE36", 1);
            PlayerPrefs.SetInt("PLACE_RACE1", 0);
            PlayerPrefs.SetInt("PLACE_RACE2", 0);
            PlayerPrefs.SetInt("PLACE_RACE3", 0);
            PlayerPrefs.SetInt("PLACE_RACE4", 0);
            PlayerPrefs.SetInt("PLACE_RACE5", 0);
            PlayerPrefs.SetInt("PLACE_RACE6", 0);
            PlayerPrefs.SetInt("PLACE_RACE7", 0);
            PlayerPrefs.SetInt("PLACE_RACE8", 0);
            PlayerPrefs.SetInt("PLACE_RACE9", 0);
            PlayerPrefs.SetInt("PLACE_RACE10", 0);
            PlayerPrefs.SetInt("PLACE_RACE11", 0);
            PlayerPrefs.SetInt("PLACE_RACE12", 0);
            PlayerPrefs.SetInt("PLACE_RACE13", 0);
            PlayerPrefs.SetInt("PLACE_RACE14", 0);
            PlayerPrefs.SetInt("PLACE_RACE15", 0);
            PlayerPrefs.SetInt("PLACE_RACE16", 0);
            PlayerPrefs.SetInt("PLACE_RACE17", 0);
            PlayerPrefs.SetInt("PLACE_RACE18", 0);
            PlayerPrefs.SetInt("PLACE_RACE19", 0);
            PlayerPrefs.SetInt("PLACE_RACE20", 0);
            PlayerPrefs.SetInt("PLACE_RACE21", 0);
            PlayerPrefs.SetInt("PLACE_RACE22", 0);
            PlayerPrefs.SetInt("PLACE_RACE23", 0);
            PlayerPrefs.SetInt("PLACE_RACE24", 0);
            PlayerPrefs.SetInt("PLACE_RACE25", 0);
            PlayerPrefs.SetInt("PLACE_RACE26", 0);
            PlayerPrefs.SetInt("PLACE_RACE27", 0);
            PlayerPrefs.SetInt("PLACE_RACE28", 0);
            PlayerPrefs.SetInt("PLACE_RACE29", 0);
            PlayerPrefs.SetInt("PLACE_RACE30", 0);
            PlayerPrefs.SetInt("PLACE_RACE31", 0);
            PlayerPrefs.SetInt("PLACE_RACE32", 0);
            PlayerPrefs.SetInt("PLACE_RACE33", 0);
            PlayerPrefs.SetInt("PLACE_RACE34", 0);
            PlayerPrefs.SetInt("PLACE_RACE35", 0);
            PlayerPrefs.SetInt("PLACE_RACE36", 0);
        }
    }

    void Start()
    {


        // Read as-is: 0 means open and any other value means locked. PlayerPrefs returns 0 for a
        // missing key, so a race without a RACE key reads as open.
        CLOSED = PlayerPrefs.GetInt("RACE" + ID);

        PLACE = PlayerPrefs.GetInt("PLACE_RACE" + ID);
        

        // Open races get a dark grey tint and locked ones a translucent red tint.
        if (CLOSED == 0)
        {
            GetComponent<Image>().color = new Color(0.2f, 0.2f, 0.2f, 0.6f);
        }
        else
        {
            GetComponent<Image>().color = new Color(1f, 0.15f, 0.15f, 0.4f);
        }




        // Any other place, including 0, leaves MESTO_IMG as the scene set it.
        if (PLACE == 3)
        {
            MESTO_IMG.GetComponent<Image>().sprite = MESTO3;
            MESTO_IMG.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }else if (PLACE == 2)
        {
            MESTO_IMG.GetComponent<Image>().sprite = MESTO2;
            MESTO_IMG.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }
        else if(PLACE == 1)
        {
            MESTO_IMG.GetComponent<Image>().sprite = MESTO1;
            MESTO_IMG.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        }


    }

    public void SELECT_LEVEL()
    {
        // Uses CLOSED as read in Start, so unlocking a race while this menu is open only takes
        // effect after Start runs again.
        if (CLOSED == 0)
        {
            // Example: ID 5 stores 6 in PARKOVKA_LEVEL_ID2 and 5 in PARKOVKA_LEVEL_ID. RACING_MODE
            // later turns that 5 into index 4 of its arrays.
            GAME_MANAGER.PARKOVKA_LEVEL_ID2 = ID + 1;
            GAME_MANAGER.PARKOVKA_LEVEL_ID = ID;
            GAME_MANAGER.PARKOVKA_MESTO_ID = PLACE;
            GAME_MANAGER.RACING_MODE = 1;       
            MENU_MANAGER.loading___ = 1;
            AudioSource.PlayClipAtPoint(START_SND, Camera.main.transform.localPosition);
            // Loads the scene at build index 3, which RACING_MODE reads the IDs from.
            Application.LoadLevel(3);
        }
        else
        {
            if (MENU_MANAGER.VIBRATOR == 1)
            {
                // The values 50 and 0 are passed straight to the vibration plugin.
                IntenseVibration.Instance.Vibrate(50, 0);
            }
            AudioSource.PlayClipAtPoint(CLOSED_SND, Camera.main.transform.localPosition);
        }

    }
}
