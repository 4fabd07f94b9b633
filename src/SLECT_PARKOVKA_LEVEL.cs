/*
 * Enables the level object at LEVELS[PARKOVKA_LEVEL_ID - 1] on Awake; an ID of 1 maps to the first
 * array entry.
 */
using UnityEngine;

public class SLECT_PARKOVKA_LEVEL : MonoBehaviour {
	
	public GameObject[] LEVELS;
	
	void Awake ()
	{
	LEVELS[GAME_MANAGER.PARKOVKA_LEVEL_ID - 1].SetActive(true);
	}
}
