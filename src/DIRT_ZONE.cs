/*
 * Raises the shared static GRAZZ flag while a PLAYER-tagged collider stays in this trigger, and
 * clears it on exit and in Start.
 */
using UnityEngine;

public class DIRT_ZONE : MonoBehaviour
{
	public static bool GRAZZ;

	// Use this for initialization
	void Start ()
	{
		GRAZZ = false;
	}
	
	void OnTriggerStay (Collider car2)
	{
	    if (car2.gameObject.tag == "PLAYER") {
                GRAZZ = true;
		}
	}
	
	void OnTriggerExit (Collider car2)
	{
	    if (car2.gameObject.tag == "PLAYER") {
                GRAZZ = false;
	}
}
}
