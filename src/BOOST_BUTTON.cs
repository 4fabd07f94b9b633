/*
 * Runs the boost meter shown as this button's image fill. Outside level 5, the button stays only
 * if ZADANIE_6 is saved as 1, which also sets UNLOCKED. In level 5 the meter starts full, never
 * refills, and switches itself off once nearly empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class BOOST_BUTTON : MonoBehaviour {

public static float BOOST_FILL;
public static int UNLOCKED;

public GameObject AUDIO;
public GameObject FX;
public GameObject FX2;

	void Start()
	{
	  if(Application.loadedLevel != 5)
	  { 
	   if(PlayerPrefs.GetInt("ZADANIE_6") != 1)
	   { 
	   gameObject.SetActive(false);
       }
       else
       {
       UNLOCKED = 1;
       }
	  }
	
    BOOST_FILL = 0;
	if(Application.loadedLevel == 5)
	 {
	 BOOST_FILL = 1;
	 }
	}

	void LateUpdate()
	{
                gameObject.GetComponent<Button>().image.fillAmount = BOOST_FILL;

                if(BOOST_FILL < 1 && RCCCarControllerV2.BOOST_ < 1.2f && Application.loadedLevel != 5)
				{
                // Refills from empty in about 15 seconds, but only while BOOST_ is below 1.2.
                BOOST_FILL += Time.deltaTime / 15;

                    // A drain step can leave the fill slightly below zero; in that case it refills
                    // at double rate.
                    if (BOOST_FILL < 0)
                    {
                        BOOST_FILL += Time.deltaTime / 15;
                    }
				}
				
				if(RCCCarControllerV2.BOOST_ > 1.2f && BOOST_FILL > 0)
				{
				// Active boost (BOOST_ above 1.2) drains a full meter in about 3 seconds.
				BOOST_FILL -= Time.deltaTime / 3;
				FX.SetActive(true);
				FX2.SetActive(true);
				AUDIO.SetActive(true);
				}
				else
				{
				FX.SetActive(false);
				FX2.SetActive(false);
				AUDIO.SetActive(false);
				}
				
				if(Application.loadedLevel == 5 && BOOST_FILL < 0.02f)
				{
				FX.SetActive(false);
				FX2.SetActive(false);
				AUDIO.SetActive(false);
				
				gameObject.SetActive(false);
				}
	
	}
}
