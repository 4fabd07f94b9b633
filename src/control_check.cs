/*
 * Every 60 frames, switches this object's Canvas on or off based on TIMER1.ADS_FREE and
 * Time.timeScale.
 */
using UnityEngine;

public class control_check : MonoBehaviour {
	private int HIDDEN;
	void  LateUpdate (){
		
		if(Time.frameCount % 60 == 0 ){
			
			if(TIMER1.ADS_FREE == 1){
				TIMER1.ADS_FREE = 0;
				GetComponent<Canvas>().enabled = false;
				GetComponent<Canvas>().enabled = true;
			}
			// While paused, the canvas is disabled and HIDDEN is set to 1.
			if (Time.timeScale == 0 && HIDDEN == 0) {
				GetComponent<Canvas>().enabled = false;
				HIDDEN = 1;
			}
			// At timeScale 1, a disabled canvas is re-enabled and HIDDEN is cleared.
			if (Time.timeScale == 1 && GetComponent<Canvas>().enabled == false) {
				GetComponent<Canvas>().enabled = true;
				HIDDEN = 0;
			}

			if (HIDDEN == 1 &&Time.timeScale == 0) {
				GetComponent<Canvas>().enabled = true;
			}}}
}
