/*
 * Sets up the rally scene from GAME_MANAGER.PARKOVKA_LEVEL_ID. Awake enables the level at that ID
 * minus one, places the car on the matching POSITIONS marker and hides that marker's mesh.
 * LateUpdate fades the green FX sprite while ALPHA2 stays positive.
 */
using UnityEngine;
public class RALLY_MODE : MonoBehaviour {

	public GameObject PLAYER_CAR;
	public GameObject[] POSITIONS;
	public GameObject[] LEVELS;
	
	public static float ALPHA2;
	public GameObject FX;

	void LateUpdate ()
	{
		if(ALPHA2 > 0)
		{
		FX.GetComponent<SpriteRenderer>().color = new Color (0f, 255f, 0f, ALPHA2);
		// Alpha falls by one per second of frame time, so an ALPHA2 of 1 fades out in about a
		// second; the loop stops once the value reaches zero or goes below it.
		ALPHA2 -= Time.deltaTime;
		}
	}

	void Awake ()
	{
	// ALPHA2 is static, so it is reset here to stop a value left from an earlier scene from
	// starting a flash.
	ALPHA2 = 0;
	FX.GetComponent<SpriteRenderer>().color = new Color (0f, 255f, 0f, 0f);
	
	LEVELS[GAME_MANAGER.PARKOVKA_LEVEL_ID - 1].SetActive(true);
	
	PLAYER_CAR.transform.localPosition = POSITIONS[GAME_MANAGER.PARKOVKA_LEVEL_ID - 1].gameObject.transform.localPosition;
	PLAYER_CAR.transform.localRotation = POSITIONS[GAME_MANAGER.PARKOVKA_LEVEL_ID - 1].gameObject.transform.localRotation;
	POSITIONS[GAME_MANAGER.PARKOVKA_LEVEL_ID - 1].GetComponent<MeshRenderer>().enabled = false;
	}
}
