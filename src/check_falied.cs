/*
 * Marks the parking attempt as failed, and logs it, the first time a PLAYER-tagged collider enters
 * this trigger, unless parking has already finished or failed.
 */
using UnityEngine;

public class check_falied : MonoBehaviour
{
	void OnTriggerEnter (Collider car2)
	{
		if (car2.gameObject.tag == "PLAYER" & GAME_MANAGER.PARKOVKA_FINISH== 0 & GAME_MANAGER.PARKOVKA_FALIED == 0 ) {
			GAME_MANAGER.PARKOVKA_FALIED = 1;
			Debug.Log("FALIED");
		}
	}
}
