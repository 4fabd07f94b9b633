/*
 * Declares a behaviour whose Start and Update are empty and do nothing.
 */
using UnityEngine;

public class SHIFT_BUTTONS : MonoBehaviour {

	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}
}
