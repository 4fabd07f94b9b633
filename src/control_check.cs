using UnityEngine;

public class control_check : MonoBehaviour {
	private int hh;
	void  LateUpdate (){
		
		if(Time.frameCount % 60 == 0 ){
			
			if(TIMER1.ADS_FREE == 1){
				TIMER1.ADS_FREE = 0;
				GetComponent<Canvas>().enabled = false;
				GetComponent<Canvas>().enabled = true;
			}
			if (Time.timeScale == 0 && hh == 0) {
				GetComponent<Canvas>().enabled = false;
				hh = 1;
			}
			if (Time.timeScale == 1 && GetComponent<Canvas>().enabled == false) {
				GetComponent<Canvas>().enabled = true;
				hh = 0;
			}

			if (hh == 1 &&Time.timeScale == 0) {
				GetComponent<Canvas>().enabled = true;
			}}}
}
