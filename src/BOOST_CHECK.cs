/*
 * Every 300th frame, activates OBJ once BOOST_BUTTON has set UNLOCKED to 1.
 */
using UnityEngine;

public class BOOST_CHECK : MonoBehaviour {

public GameObject OBJ;

	void LateUpdate () 
	{
		if(Time.frameCount % 300 == 0 && BOOST_BUTTON.UNLOCKED == 1)
		{
		OBJ.SetActive(true);
		}
	}
}
