/*
 * Runs one level button of the drag menu, keyed by its inspector ID to the DRAG<ID> lock entry and
 * the DRAG_PLACE<ID> place entry in PlayerPrefs. Awake seeds those entries once per install. Start
 * reads this button's pair and sets its tint and place badge. SELECT_LEVEL, called on the button
 * press, uses the cached pair to either start the level through GAME_MANAGER statics or give
 * locked feedback. Every button's Awake runs before any Start in the scene, so the seeded values
 * exist before they are read.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class DRAG_ID : MonoBehaviour
{

    public AudioClip CLOSED_SND;
    public AudioClip START_SND;
    public int ID;
    /// <summary>
    /// Lock flag from DRAG&lt;ID&gt;: 0 means playable and any other value means locked.
    /// PlayerPrefs.GetInt returns 0 for a missing key, so an ID without an entry counts as open.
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
        // Every button runs this, but the _FIRST_112 guard lets only the first one seed; later
        // buttons and later launches read 1 and skip it.
        FIRST_LEVELS = PlayerPrefs.GetInt("_FIRST_112");
        // Levels 1, 13 and 25 start open (0) and the other 33 start locked (1); all 36 places
        // start at 0, which shows no badge.
        if (FIRST_LEVELS == 0) { PlayerPrefs.SetInt("_FIRST_112", 1); PlayerPrefs.SetInt("DRAG1", 0); PlayerPrefs.SetInt("DRAG2", 1); PlayerPrefs.SetInt("DRAG3", 1); PlayerPrefs.SetInt("DRAG4", 1); PlayerPrefs.SetInt("DRAG5", 1); PlayerPrefs.SetInt("DRAG6", 1); PlayerPrefs.SetInt("DRAG7", 1); PlayerPrefs.SetInt("DRAG8", 1); PlayerPrefs.SetInt("DRAG9", 1); PlayerPrefs.SetInt("DRAG10", 1); PlayerPrefs.SetInt("DRAG11", 1); PlayerPrefs.SetInt("DRAG12", 1); PlayerPrefs.SetInt("DRAG13", 0); PlayerPrefs.SetInt("DRAG14", 1); PlayerPrefs.SetInt("DRAG15", 1); PlayerPrefs.SetInt("DRAG16", 1); PlayerPrefs.SetInt("DRAG17", 1); PlayerPrefs.SetInt("DRAG18", 1); PlayerPrefs.SetInt("DRAG19", 1); PlayerPrefs.SetInt("DRAG20", 1); PlayerPrefs.SetInt("DRAG21", 1); PlayerPrefs.SetInt("DRAG22", 1); PlayerPrefs.SetInt("DRAG23", 1); PlayerPrefs.SetInt("DRAG24", 1); PlayerPrefs.SetInt("DRAG25", 0); PlayerPrefs.SetInt("DRAG26", 1); PlayerPrefs.SetInt("DRAG27", 1); PlayerPrefs.SetInt("DRAG28", 1); PlayerPrefs.SetInt("DRAG29", 1); PlayerPrefs.SetInt("DRAG30", 1); PlayerPrefs.SetInt("DRAG31", 1); PlayerPrefs.SetInt("DRAG32", 1); PlayerPrefs.SetInt("DRAG33", 1); PlayerPrefs.SetInt("DRAG34", 1); PlayerPrefs.SetInt("DRAG35", 1); PlayerPrefs.SetInt("DRAG36", 1); PlayerPrefs.SetInt("DRAG_PLACE1", 0); PlayerPrefs.SetInt("DRAG_PLACE2", 0); PlayerPrefs.SetInt("DRAG_PLACE3", 0); PlayerPrefs.SetInt("DRAG_PLACE4", 0); PlayerPrefs.SetInt("DRAG_PLACE5", 0); PlayerPrefs.SetInt("DRAG_PLACE6", 0); PlayerPrefs.SetInt("DRAG_PLACE7", 0); PlayerPrefs.SetInt("DRAG_PLACE8", 0); PlayerPrefs.SetInt("DRAG_PLACE9", 0); PlayerPrefs.SetInt("DRAG_PLACE10", 0); PlayerPrefs.SetInt("DRAG_PLACE11", 0); PlayerPrefs.SetInt("DRAG_PLACE12", 0); PlayerPrefs.SetInt("DRAG_PLACE13", 0); PlayerPrefs.SetInt("DRAG_PLACE14", 0); PlayerPrefs.SetInt("DRAG_PLACE15", 0); PlayerPrefs.SetInt("DRAG_PLACE16", 0); PlayerPrefs.SetInt("DRAG_PLACE17", 0); PlayerPrefs.SetInt("DRAG_PLACE18", 0); PlayerPrefs.SetInt("DRAG_PLACE19", 0); PlayerPrefs.SetInt("DRAG_PLACE20", 0); PlayerPrefs.SetInt("DRAG_PLACE21", 0); PlayerPrefs.SetInt("DRAG_PLACE22", 0); PlayerPrefs.SetInt("DRAG_PLACE23", 0); PlayerPrefs.SetInt("DRAG_PLACE24", 0); PlayerPrefs.SetInt("DRAG_PLACE25", 0); PlayerPrefs.SetInt("DRAG_PLACE26", 0); PlayerPrefs.SetInt("DRAG_PLACE27", 0); PlayerPrefs.SetInt("DRAG_PLACE28", 0); PlayerPrefs.SetInt("DRAG_PLACE29", 0); PlayerPrefs.SetInt("DRAG_PLACE30", 0); PlayerPrefs.SetInt("DRAG_PLACE31", 0); PlayerPrefs.SetInt("DRAG_PLACE32", 0); PlayerPrefs.SetInt("DRAG_PLACE33", 0); PlayerPrefs.SetInt("DRAG_PLACE34", 0); PlayerPrefs.SetInt("DRAG_PLACE35", 0); PlayerPrefs.SetInt("DRAG_PLACE36", 0); }
    }

    // Use this for initialization
    void Start()
    {

        CLOSED = PlayerPrefs.GetInt("DRAG" + ID);
        PLACE = PlayerPrefs.GetInt("DRAG_PLACE" + ID);

        // Open buttons get a dim grey tint and locked ones a translucent red tint.
        if (CLOSED == 0)
        {
            gameObject.GetComponent<Image>().color = new Color(0.2f, 0.2f, 0.2f, 0.6f);

        }
        else
        {
            gameObject.GetComponent<Image>().color = new Color(1, 0.15f, 0.15f, 0.4f);

        }

        // Places 1 to 3 swap in the matching sprite and make the badge fully opaque; 0 or any
        // other value leaves MESTO_IMG as the scene set it.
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

        // Uses CLOSED as cached in Start, so an unlock saved after Start is not seen until the
        // scene loads again.
        if (CLOSED == 0)
        {
            // Static fields keep these values across the scene load below; for ID 12, LEVEL_ID2
            // becomes 13 and LEVEL_ID becomes 12.
            GAME_MANAGER.PARKOVKA_LEVEL_ID2 = ID + 1;
            GAME_MANAGER.PARKOVKA_LEVEL_ID = ID;
            GAME_MANAGER.PARKOVKA_MESTO_ID = PLACE;
            GAME_MANAGER.PARKOVKA_MODE = 1;
            MENU_MANAGER.loading___ = 1;

            AudioSource.PlayClipAtPoint(START_SND, Camera.main.transform.localPosition);
            SceneManager.LoadScene(5);


        }
        else
        {
            // For a locked level, it vibrates only when MENU_MANAGER.VIBRATOR is 1, then plays the
            // closed sound at the main camera's position.
            if (MENU_MANAGER.VIBRATOR == 1) { IntenseVibration.Instance.Vibrate(50, 0);}
            AudioSource.PlayClipAtPoint(CLOSED_SND, Camera.main.transform.localPosition);

        }


    }

}
