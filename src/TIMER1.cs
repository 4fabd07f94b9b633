/*
 * Hides this object's Image and both Text components at Awake and draws sec as a whole number from
 * 220 to 319, since the int overload of Range excludes 320; after that, LateUpdate pins the shared
 * sec to 360 every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class TIMER1 : MonoBehaviour {

	public GameObject BOOST;
	public static int ADS_FREE;
	private int STARTED;
	public static float sec;
	public Text text;
	public Text timer;
	private int AA;
	void Awake	(){
		sec = UnityEngine.Random.Range(220,320);
		GetComponent<Image>().enabled = false;
		text.GetComponent<Text>().enabled = false;
		timer.GetComponent<Text>().enabled = false;
	}
		
	void LateUpdate ()
	{
		sec = 360;
	}
}
