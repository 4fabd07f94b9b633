/*
 * Runs one level button of the drift menu, matching the drag button but keyed to the DRIFT<ID> and
 * DRIFT_PLACE<ID> PlayerPrefs entries under its own _FIRST_111 seed flag. Awake seeds those
 * entries once. Start caches this button's lock flag and place and sets the tint and badge.
 * SELECT_LEVEL either starts drift mode through GAME_MANAGER statics and loads scene 4, or gives
 * locked feedback. Every Awake in the scene runs before any Start, so seeding is complete before
 * the reads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class DRIFT_ID : MonoBehaviour
{

    public AudioClip CLOSED_SND;
    public AudioClip START_SND;
    public int ID;
    /// <summary>
    /// 0 means playable and any other value means locked. A missing key reads as 0, so an ID beyond
    /// the seeded 36 counts as open.
    /// </summary>
    private int CLOSED;
    private int PLACE;
    public Image MESTO_IMG;
    public Sprite MESTO1;
    public Sprite MESTO2;
    public Sprite MESTO3;

    private int FIRST_LEVELS;

    void Awake()
    {
        FIRST_LEVELS = PlayerPrefs.GetInt("_FIRST_111");
        // Only the first button to run this seeds the entries. Levels 1, 13 and 25 open, the other
        // 33 lock, and all 36 places reset to 0.
        if (FIRST_LEVELS == 0) { PlayerPrefs.SetInt("_FIRST_111", 1); PlayerPrefs.SetInt("DRIFT1", 0); PlayerPrefs.SetInt("DRIFT2", 1); PlayerPrefs.SetInt("DRIFT3", 1); PlayerPrefs.SetInt("DRIFT4", 1); PlayerPrefs.SetInt("DRIFT5", 1); PlayerPrefs.SetInt("DRIFT6", 1); PlayerPrefs.SetInt("DRIFT7", 1); PlayerPrefs.SetInt("DRIFT8", 1); PlayerPrefs.SetInt("DRIFT9", 1); PlayerPrefs.SetInt("DRIFT10", 1); PlayerPrefs.SetInt("DRIFT11", 1); PlayerPrefs.SetInt("DRIFT12", 1); PlayerPrefs.SetInt("DRIFT13", 0); PlayerPrefs.SetInt("DRIFT14", 1); PlayerPrefs.SetInt("DRIFT15", 1); PlayerPrefs.SetInt("DRIFT16", 1); PlayerPrefs.SetInt("DRIFT17", 1); PlayerPrefs.SetInt("DRIFT18", 1); PlayerPrefs.SetInt("DRIFT19", 1); PlayerPrefs.SetInt("DRIFT20", 1); PlayerPrefs.SetInt("DRIFT21", 1); PlayerPrefs.SetInt("DRIFT22", 1); PlayerPrefs.SetInt("DRIFT23", 1); PlayerPrefs.SetInt("DRIFT24", 1); PlayerPrefs.SetInt("DRIFT25", 0); PlayerPrefs.SetInt("DRIFT26", 1); PlayerPrefs.SetInt("DRIFT27", 1); PlayerPrefs.SetInt("DRIFT28", 1); PlayerPrefs.SetInt("DRIFT29", 1); PlayerPrefs.SetInt("DRIFT30", 1); PlayerPrefs.SetInt("DRIFT31", 1); PlayerPrefs.SetInt("DRIFT32", 1); PlayerPrefs.SetInt("DRIFT33", 1); PlayerPrefs.SetInt("DRIFT34", 1); PlayerPrefs.SetInt("DRIFT35", 1); PlayerPrefs.SetInt("DRIFT36", 1); PlayerPrefs.SetInt("DRIFT_PLACE1", 0); PlayerPrefs.SetInt("DRIFT_PLACE2", 0); PlayerPrefs.SetInt("DRIFT_PLACE3", 0); PlayerPrefs.SetInt("DRIFT_PLACE4", 0); PlayerPrefs.SetInt("DRIFT_PLACE5", 0); PlayerPrefs.SetInt("DRIFT_PLACE6", 0); PlayerPrefs.SetInt("DRIFT_PLACE7", 0); PlayerPrefs.SetInt("DRIFT_PLACE8", 0); PlayerPrefs.SetInt("DRIFT_PLACE9", 0); PlayerPrefs.SetInt("DRIFT_PLACE10", 0); PlayerPrefs.SetInt("DRIFT_PLACE11", 0); PlayerPrefs.SetInt("DRIFT_PLACE12", 0); PlayerPrefs.SetInt("DRIFT_PLACE13", 0); PlayerPrefs.SetInt("DRIFT_PLACE14", 0); PlayerPrefs.SetInt("DRIFT_PLACE15", 0); PlayerPrefs.SetInt("DRIFT_PLACE16", 0); PlayerPrefs.SetInt("DRIFT_PLACE17", 0); PlayerPrefs.SetInt("DRIFT_PLACE18", 0); PlayerPrefs.SetInt("DRIFT_PLACE19", 0); PlayerPrefs.SetInt("DRIFT_PLACE20", 0); PlayerPrefs.SetInt("DRIFT_PLACE21", 0); PlayerPrefs.SetInt("DRIFT_PLACE22", 0); PlayerPrefs.SetInt("DRIFT_PLACE23", 0); PlayerPrefs.SetInt("DRIFT_PLACE24", 0); PlayerPrefs.SetInt("DRIFT_PLACE25", 0); PlayerPrefs.SetInt("DRIFT_PLACE26", 0); PlayerPrefs.SetInt("DRIFT_PLACE27", 0); PlayerPrefs.SetInt("DRIFT_PLACE28", 0); PlayerPrefs.SetInt("DRIFT_PLACE29", 0); PlayerPrefs.SetInt("DRIFT_PLACE30", 0); PlayerPrefs.SetInt("DRIFT_PLACE31", 0); PlayerPrefs.SetInt("DRIFT_PLACE32", 0); PlayerPrefs.SetInt("DRIFT_PLACE33", 0); PlayerPrefs.SetInt("DRIFT_PLACE34", 0); PlayerPrefs.SetInt("DRIFT_PLACE35", 0); PlayerPrefs.SetInt("DRIFT_PLACE36", 0); }
    }

    // Use this for initialization
    void Start()
    {

        CLOSED = PlayerPrefs.GetInt("DRIFT" + ID);
        PLACE = PlayerPrefs.GetInt("DRIFT_PLACE" + ID);

        // Open buttons are tinted dim grey and locked buttons translucent red.
        if (CLOSED == 0)
        {
            gameObject.GetComponent<Image>().color = new Color(0.2f, 0.2f, 0.2f, 0.6f);

        }
        else
        {
            gameObject.GetComponent<Image>().color = new Color(1, 0.15f, 0.15f, 0.4f);

        }

        // Only places 1, 2 and 3 set a sprite and full opacity; place 0 keeps the badge's scene
        // appearance.
        if (PLACE == 3)
        {
            MESTO_IMG.GetComponent<Image>().sprite = MESTO3;
            MESTO_IMG.GetComponent<Image>().color = new Color(1, 1, 1, 1);

        }
        else if (PLACE == 2)
        {
            MESTO_IMG.GetComponent<Image>().sprite = MESTO2;
            MESTO_IMG.GetComponent<Image>().color = new Color(1, 1, 1, 1);

        }
        else if (PLACE == 1)
        {
            MESTO_IMG.GetComponent<Image>().sprite = MESTO1;
            MESTO_IMG.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }

    }

    public void SELECT_LEVEL()
    {

        // Relies on CLOSED from Start, so an unlock written after Start takes effect only after a
        // scene reload.
        if (CLOSED == 0)
        {
            // These are the same PARKOVKA_* fields the drag buttons write; for ID 5, LEVEL_ID2 is
            // 6 and LEVEL_ID is 5.
            GAME_MANAGER.PARKOVKA_LEVEL_ID2 = ID + 1;
            GAME_MANAGER.PARKOVKA_LEVEL_ID = ID;
            GAME_MANAGER.PARKOVKA_MESTO_ID = PLACE;
            GAME_MANAGER.DRIFT_MODE = 1;
            MENU_MANAGER.loading___ = 1;
            // With DRIFT_FREE at 0, the DRIFT_FREE component keeps its objects active and disables
            // itself, and DRIFT_SCORES turns its timer on once the car's speed exceeds 1.
            GAME_MANAGER.DRIFT_FREE = 0;
            AudioSource.PlayClipAtPoint(START_SND, Camera.main.transform.localPosition);

            // Loads build index 4, while drag buttons load build index 5.
            SceneManager.LoadScene(4);


        }
        else
        {
            // For a locked level, it vibrates only when MENU_MANAGER.VIBRATOR is 1, then plays the
            // closed sound at the main camera.
            if (MENU_MANAGER.VIBRATOR == 1) { IntenseVibration.Instance.Vibrate(50, 0);}
            AudioSource.PlayClipAtPoint(CLOSED_SND, Camera.main.transform.localPosition);

        }


    }
}
