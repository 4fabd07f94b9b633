/*
 * At Awake, destroys both objects when the saved TRAFFIC preference is 0, which is also what
 * GetInt returns for an unset key.
 */
using UnityEngine;

public class TRAFFIC : MonoBehaviour {
	
	public GameObject OBJ1;
	public GameObject OBJ2;
	
	void Awake ()
	{
		if (PlayerPrefs.GetInt("TRAFFIC") == 0) {
			Destroy(OBJ1.gameObject);
			Destroy(OBJ2.gameObject);
		}
	}
}
