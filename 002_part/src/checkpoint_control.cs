using UnityEngine;
using UnityEngine.UI;

public class checkpoint_control : MonoBehaviour {
	public int ALL_CHECKOINTS;
	public static int CURRENT_CHECKPOINT;
	public static int ALL_DONE;
private int SND;
	void Start () {
		ALL_DONE = 0;
			CURRENT_CHECKPOINT = 0;
			gameObject.GetComponent<Text>().text = CURRENT_CHECKPOINT + "/" + ALL_CHECKOINTS;
		
	}
	
	// Update is called once per frame
	void LateUpdate () {
		
		if ( CURRENT_CHECKPOINT >= ALL_CHECKOINTS) {
			
			ALL_DONE = 1;
			CURRENT_CHECKPOINT = ALL_CHECKOINTS;
			}
		gameObject.GetComponent<Text>().text = CURRENT_CHECKPOINT + "/" + ALL_CHECKOINTS;
		

	
	}
}
