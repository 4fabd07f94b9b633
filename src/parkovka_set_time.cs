using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Medal time limits of the chosen parking level or race, as the level's labels hold them in the
/// Inspector.
/// </summary>
public class parkovka_set_time : MonoBehaviour {

	public int PARKOVKA_1_TIME;
	public int PARKOVKA_2_TIME;
	public int PARKOVKA_3_TIME;

	void  Awake (){
		GAME_MANAGER.PARKOVKA_1_TIME_ = PARKOVKA_1_TIME + 10;
		GAME_MANAGER.PARKOVKA_2_TIME_ = PARKOVKA_2_TIME + 10;
		GAME_MANAGER.PARKOVKA_3_TIME_ = PARKOVKA_3_TIME + 10;
		if(gameObject.name == "1")gameObject.GetComponent<Text>().text = "" + PARKOVKA_1_TIME;
		if(gameObject.name == "2")gameObject.GetComponent<Text>().text = "" + PARKOVKA_2_TIME;
		if(gameObject.name == "3")gameObject.GetComponent<Text>().text = "" + PARKOVKA_3_TIME;
	}
}
