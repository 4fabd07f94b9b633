/*
 * Destroys this object on load when the saved POLICE value is 0.
 */
using UnityEngine;

public class POLICE_LOAD : MonoBehaviour
{




	void Awake ()
    {
        if (PlayerPrefs.GetInt("POLICE") == 0)
        {
            Destroy(gameObject);
        }
    }

}
