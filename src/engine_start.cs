/*
 * START_ENGINE starts filling this Image by 0.02 per frame; once the fill passes 0.99, about 50
 * frames later, the object destroys itself.
 */
using UnityEngine;


using UnityEngine.UI;
public class engine_start : MonoBehaviour {
	private int start;

	public void START_ENGINE() {
		start = 1;
	
	}
	// Update is called once per frame
	void  LateUpdate (){
		if(start == 1){
		if(GetComponent<Image>().fillAmount > 0.99 ){
				
				
			Destroy (gameObject);}
			GetComponent<Image>().fillAmount += 0.02f;}
	}
}
