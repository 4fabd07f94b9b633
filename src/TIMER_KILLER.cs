/*
 * At Awake, destroys OBJK when DRIFT_FREE is 1 and otherwise activates it.
 */
using UnityEngine;

public class TIMER_KILLER : MonoBehaviour {
	
	public GameObject OBJK;

	void Awake ()
	{
		if (GAME_MANAGER.DRIFT_FREE == 1) {
			Destroy(OBJK);
		} else {
			OBJK.SetActive(true);
		}
	}
}
