/*
 * Builds the race scene from GAME_MANAGER.PARKOVKA_LEVEL_ID. Awake turns on that level and places
 * the player car on its start marker. LateUpdate fades a green flash whenever other code sets
 * ALPHA2.
 */
using UnityEngine;
using UnityEngine.UI;
public class RACING_MODE : MonoBehaviour {
    public GameObject PLAYER_CAR;
    public GameObject[] POSITIONS;
    public GameObject[] LEVELS;
    public static float ALPHA2;
    public GameObject FX;


	void LateUpdate ()
    {


        // Example: with ALPHA2 at 1, the flash fades over about one second. Once ALPHA2 reaches 0
        // or less, updates stop, so the color keeps its last positive alpha.
        if (ALPHA2 > 0)
        {
            FX.GetComponent<SpriteRenderer>().color = new Color(0f, 255f, 0f, ALPHA2);
            ALPHA2 -= Time.deltaTime;
        }

    }


    void Awake ()
    {
        ALPHA2 = 0;
        FX.GetComponent<SpriteRenderer>().color = new Color(0f, 255f, 0f, 0f);
        // The ID counts from 1, so ID 1 uses element 0; LEVELS and POSITIONS each need at least ID
        // entries.
        LEVELS[GAME_MANAGER.PARKOVKA_LEVEL_ID-1].SetActive(true);

        PLAYER_CAR.transform.localPosition = POSITIONS[GAME_MANAGER.PARKOVKA_LEVEL_ID - 1].gameObject.transform.localPosition;
        PLAYER_CAR.transform.localRotation = POSITIONS[GAME_MANAGER.PARKOVKA_LEVEL_ID - 1].gameObject.transform.localRotation;
        // Hides the marker's mesh once the car has copied its local pose.
        POSITIONS[GAME_MANAGER.PARKOVKA_LEVEL_ID - 1].GetComponent<MeshRenderer>().enabled =false;

    }

}
