using UnityEngine;

/// <summary>
/// Empty behaviour; it adds nothing beyond being present on an object.
/// </summary>
public class DRIFT_MODE : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
