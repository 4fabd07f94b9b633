/*
 * Button handlers for a menu: rally series tabs, a two-state language toggle, and two reset flows
 * that first show a confirmation window. Series 2 and 3 show their level lists only while a saved
 * integer reads 0, and otherwise swap the win panel for a closed panel. Language index 0 shows
 * English and 1 shows Russian, and the index is saved to PlayerPrefs on each change. The reset
 * confirms write fixed values to PlayerPrefs and then call Application.Quit.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class MENU_MANAGER : MonoBehaviour
{
    /// <summary>
    /// Series 1 has no saved-value check. It turns its own tab green, greys the other two and
    /// leaves only its level list active.
    /// </summary>
    public void _SELECT_RALLY_1_LEVELS()
    {
        AudioSource.PlayClipAtPoint(CLICK, Camera.main.transform.localPosition);
        RALLY_1.GetComponent<Image>().color = new Color(0f, 0.7f, 0f, 0.5f);
        RALLY_2.GetComponent<Image>().color = new Color(0.2f, 0.2f, 0.2f, 0.6f);
        RALLY_3.GetComponent<Image>().color = new Color(0.2f, 0.2f, 0.2f, 0.6f);

        RALLY_1_LEVELS.SetActive(true);
        RALLY_2_LEVELS.SetActive(false);
        RALLY_3_LEVELS.SetActive(false);
    }
    public void _SELECT_RALLY_2_LEVELS()
    {
        AudioSource.PlayClipAtPoint(CLICK, Camera.main.transform.localPosition);
        // PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh save this branch is taken
        // until the key is set to a nonzero value.
        if (PlayerPrefs.GetInt("RALLY_RACE12") == 0)
        {
            RALLY_2.GetComponent<Image>().color = new Color(0f, 0.7f, 0f, 0.5f);
            RALLY_1.GetComponent<Image>().color = new Color(0.2f, 0.2f, 0.2f, 0.6f);
            RALLY_3.GetComponent<Image>().color = new Color(0.2f, 0.2f, 0.2f, 0.6f);

            RALLY_1_LEVELS.SetActive(false);
            RALLY_2_LEVELS.SetActive(true);
            RALLY_3_LEVELS.SetActive(false);
        }
        else
        {
            // In this case the tab colours and level lists stay as they were, and only the win and
            // closed panels change.
            RALLY_WIN.SetActive(false);
            RALLY_CLOSED.SetActive(true);
        }
    }
    public void _SELECTRALLY_3_LEVELS()
    {
        AudioSource.PlayClipAtPoint(CLICK, Camera.main.transform.localPosition);
        // Same rule as series 2, checked against a different key.
        if (PlayerPrefs.GetInt("RALLY_RACE24") == 0)
        {
            RALLY_3.GetComponent<Image>().color = new Color(0f, 0.7f, 0f, 0.5f);
            RALLY_2.GetComponent<Image>().color = new Color(0.2f, 0.2f, 0.2f, 0.6f);
            RALLY_1.GetComponent<Image>().color = new Color(0.2f, 0.2f, 0.2f, 0.6f);

            RALLY_1_LEVELS.SetActive(false);
            RALLY_2_LEVELS.SetActive(false);
            RALLY_3_LEVELS.SetActive(true);
        }
        else
        {
            RALLY_WIN.SetActive(false);
            RALLY_CLOSED.SetActive(true);
        }
    }
    public void CHANGE_LANGUAGE()
    {
        AudioSource.PlayClipAtPoint(CLICK, Camera.main.transform.localPosition);
        // This flag is set to 1 on every call, whichever language results.
        LANGUAGE_CHANGED = 1;
        LANGUAGE = LANGUAGE + 1;
        // The index wraps to 0 above 1: 0 becomes 1, 1 becomes 2 and then 0, and an out-of-range 5
        // becomes 6 and then 0.
        if (LANGUAGE > 1)
        {
            LANGUAGE = 0;
        }
        PlayerPrefs.SetInt("LANGUAGE", LANGUAGE);
        // Both image and label pairs get the same sprite and text, so the two language displays
        // always match.
        if (LANGUAGE == 0)
        {
            LANG_IMG.GetComponent<Image>().sprite = ENG_LANG;
            LANGUAGE_TEXT.text = "English";
            LANG_IMG2.GetComponent<Image>().sprite = ENG_LANG;
            LANGUAGE_TEXT2.text = "English";
        }
        else
        {
            LANG_IMG.GetComponent<Image>().sprite = RUS_LANG;
            LANGUAGE_TEXT.text = "Русский";
            LANG_IMG2.GetComponent<Image>().sprite = RUS_LANG;
            LANGUAGE_TEXT2.text = "Русский";
        }

    }
    public void CONFIG_WINDOW()
    {

        // Both windows hide OPTIONS_WINDOW, but the cancel handlers restore only GAME_OPTIONS, so
        // OPTIONS_WINDOW stays hidden after a cancel.
        GAME_OPTIONS.SetActive(false);
        CLEAR_CONFIG_WINDOW.SetActive(true);

        OPTIONS_WINDOW.SetActive(false);
    }
    public void DATA_WINDOW()
    {
        GAME_OPTIONS.SetActive(false);
        CLEAR_DATA_WINDOW.SetActive(true);
   

        OPTIONS_WINDOW.SetActive(false);
    }



    public void CLEAR_CONFIG_CANCEL()
    {
        CLEAR_CONFIG_WINDOW.SetActive(false);
        GAME_OPTIONS.SetActive(true);

    }
    public void CLEAR_DATA_CANCEL()
    {
        CLEAR_DATA_WINDOW.SetActive(false);
        GAME_OPTIONS.SetActive(true);
    }

    public void CLEAR_CONFIG()
    {
        OPTIONS_WINDOW.SetActive(false);
        // These are fixed values rather than values read back from any saved state.
        PlayerPrefs.SetFloat("MASTER_VOLUME", 1);
        PlayerPrefs.SetFloat("ENGINE_VOLUME", 0.6f);
        PlayerPrefs.SetFloat("RADIO_VOLUME", 0.7f);
        PlayerPrefs.SetInt("HANDS", 1);
        PlayerPrefs.SetInt("STORY", 1);
        PlayerPrefs.SetInt("TEXTURE", 3);
        PlayerPrefs.SetInt("ANIMALS", 1);
        PlayerPrefs.SetInt("TILT", 2);
        PlayerPrefs.SetInt("DISTANCE", 2);
        PlayerPrefs.SetInt("TERRAIN",2);
        PlayerPrefs.SetInt("MOTION_BLUR",0);
        PlayerPrefs.SetInt("BLOOM",0);
        PlayerPrefs.SetInt("CONTROL", 0);
        PlayerPrefs.SetInt("HELP", 1);

        PlayerPrefs.SetInt("ABS", 1);
        PlayerPrefs.SetInt("TCS", 1);
        PlayerPrefs.SetInt("ESP", 1);

        PlayerPrefs.SetInt("GRASS", 1);
        PlayerPrefs.SetInt("GEAR", 0);
        PlayerPrefs.SetInt("FPS", 1);

        PlayerPrefs.SetInt("DEFORM", 1);

        PlayerPrefs.SetInt("CAM", 0);
        PlayerPrefs.SetInt("HANDS", 1);
        PlayerPrefs.SetInt("RESOLUTION", 85);
      

        PlayerPrefs.SetInt("POLICE", 1);
        // The process ends right after writing, and no window is restored first. Application.Quit
        // has no effect in the Unity editor, so there the menu stays with OPTIONS_WINDOW hidden.
        Application.Quit();
    }

    public void CLEAR_PLAYER_DATA()
    {
        // Progression goes back to level 1 with zero XP, and the four upgrade values go back to 0.
        PlayerPrefs.SetFloat("XP", 0);
        PlayerPrefs.SetInt("PLAYER_LEVEL", 1);
        PlayerPrefs.SetInt("MAX_SPEED", 0);
        PlayerPrefs.SetInt("BRAKE", 0);
        PlayerPrefs.SetInt("STEER", 0);
        PlayerPrefs.SetInt("ENGINE", 0);


        // This is a static field set directly rather than through PlayerPrefs.
        BOOST_BUTTON.UNLOCKED = 0;
        // Keys 1 to 15 of both the ZADANIE and _ZADANIE families are zeroed before PROGRESS.
        PlayerPrefs.SetInt("ZADANIE_1", 0);
        PlayerPrefs.SetInt("ZADANIE_2", 0);
        PlayerPrefs.SetInt("ZADANIE_3", 0);
        PlayerPrefs.SetInt("ZADANIE_4", 0);
        PlayerPrefs.SetInt("ZADANIE_5", 0);
        PlayerPrefs.SetInt("ZADANIE_6", 0);
        PlayerPrefs.SetInt("ZADANIE_7", 0);
        PlayerPrefs.SetInt("ZADANIE_8", 0);
        PlayerPrefs.SetInt("ZADANIE_9", 0);
        PlayerPrefs.SetInt("ZADANIE_10", 0);
        PlayerPrefs.SetInt("ZADANIE_11", 0);
        PlayerPrefs.SetInt("ZADANIE_12", 0);
        PlayerPrefs.SetInt("ZADANIE_13", 0);
        PlayerPrefs.SetInt("ZADANIE_14", 0);
        PlayerPrefs.SetInt("ZADANIE_15", 0);

        PlayerPrefs.SetInt("_ZADANIE_1", 0);
        PlayerPrefs.SetInt("_ZADANIE_2", 0);
        PlayerPrefs.SetInt("_ZADANIE_3", 0);
        PlayerPrefs.SetInt("_ZADANIE_4", 0);
        PlayerPrefs.SetInt("_ZADANIE_5", 0);
        PlayerPrefs.SetInt("_ZADANIE_6", 0);
        PlayerPrefs.SetInt("_ZADANIE_7", 0);
        PlayerPrefs.SetInt("_ZADANIE_8", 0);
        PlayerPrefs.SetInt("_ZADANIE_9", 0);
        PlayerPrefs.SetInt("_ZADANIE_10", 0);
        PlayerPrefs.SetInt("_ZADANIE_11", 0);
        PlayerPrefs.SetInt("_ZADANIE_12", 0);
        PlayerPrefs.SetInt("_ZADANIE_13", 0);
        PlayerPrefs.SetInt("_ZADANIE_14", 0);
        PlayerPrefs.SetInt("_ZADANIE_15", 0);
        PlayerPrefs.SetFloat("PROGRESS",0);
        // CHECK_ALL_ID runs after the progress keys are zeroed but before the _FIRST keys are
        // reset, so it still sees the old _FIRST values.
        CHECK_ALL_ID();
        OPTIONS_WINDOW.SetActive(false);
        PlayerPrefs.SetInt("_FIRST_1", 0);
        PlayerPrefs.SetInt("_FIRST_2", 0);
        PlayerPrefs.SetInt("_FIRST_111", 0);
        PlayerPrefs.SetInt("_FIRST_112", 0);


        CLEAR_DATA_WINDOW.SetActive(false);
        // The main menu is activated just before Application.Quit, so it remains visible only
        // where Quit does nothing, as in the editor.
        MAIN_MENU_WIN.SetActive(true);

        Application.Quit();
    }
}
