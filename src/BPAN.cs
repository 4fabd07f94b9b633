/*
 * When PlayerPrefs BPAN is 1, shows EMBLEMA and moves this object to local y -1.3 with a fixed
 * smaller scale; otherwise EMBLEMA is hidden.
 */
using UnityEngine;

public class BPAN : MonoBehaviour {

public GameObject EMBLEMA;

	void Awake () 
	{
	if(PlayerPrefs.GetInt("BPAN") == 1)
	{
	EMBLEMA.SetActive(true);
	gameObject.transform.localPosition = new Vector3(gameObject.transform.localPosition.x , -1.3f ,  gameObject.transform.localPosition.z);
	gameObject.transform.localScale = new Vector3 (0.0156f , 0.01473261f , 0.01473261f);
	}
	else
	{
	EMBLEMA.SetActive(false);
	}
	}
}
