/*
 * When GAME_MANAGER.DRIFT_FREE is 1, Awake hides the three assigned objects; otherwise this
 * component only disables itself.
 */
using UnityEngine;

public class DRIFT_FREE : MonoBehaviour
{
	public GameObject OBJ;
	public GameObject OBJ2;
	public GameObject OBJ3;

	// Use this for initialization
	void Awake ()
	{
		if (GAME_MANAGER.DRIFT_FREE == 1)
		{
			OBJ.SetActive(false);
			OBJ2.SetActive(false);
			OBJ3.SetActive(false);
		}
		else
		{
			GetComponent<DRIFT_FREE>().enabled= false;
		}
	}
	

}
