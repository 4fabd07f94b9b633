/*
 * Destroys its GameObject on Awake when the saved HANDS setting reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class HANDS : MonoBehaviour {

	//INTEGERS
	private int HANDSS;

void Awake()
{
		
	HANDSS = PlayerPrefs.GetInt("HANDS");		

		if (HANDSS==0) 
  {
		
  Destroy(this.gameObject);
			
  }		
		
}
	
}
