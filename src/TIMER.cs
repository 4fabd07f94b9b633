/*
 * Accumulates race time once the car moves and shows it, truncated to whole seconds, in this
 * object's Text, in Russian or English per MENU_MANAGER.LANGUAGE.
 */
using UnityEngine;
using UnityEngine.UI;

public class TIMER : MonoBehaviour {
	
	
	public static int race_start;
	public static float sec;
	int STARTED;
	
	/// <summary>
	/// Zeroes the timer and the shared finish and failure flags so each scene load starts counting
	/// from nothing.
	/// </summary>
	void  Awake (){
		race_start = 0;
		STARTED = 0;
		sec=0;
		
		GAME_MANAGER.PARKOVKA_FINISH = 0;
		GAME_MANAGER.RACING_FALIED = 0;
		GAME_MANAGER.RACING_FINISH = 0;
	}
	
	void  LateUpdate (){
	
		if ( Application.loadedLevel == 3 || Application.loadedLevel == 6 )
		{
			if ( race_start == 1 && GAME_MANAGER.start__race_timer > 3.5f )
			sec += Time.deltaTime;	
		}
		
		if ( Application.loadedLevel != 3 &&  GAME_MANAGER.start__race_timer > 3.5f && STARTED == 1 && GAME_MANAGER.PARKOVKA_FINISH == 0 && GAME_MANAGER.PARKOVKA_FALIED == 0  )
		sec += Time.deltaTime;	
		
		if ( MENU_MANAGER.LANGUAGE == 1 ){
		   gameObject.GetComponent<Text>().text = "" + (int)sec + " секунд";  
	    }
		
		if ( MENU_MANAGER.LANGUAGE == 0 ){
		   gameObject.GetComponent<Text>().text = "" + (int)sec + " second";  
	    }
		
		
		// Speed above 1 arms the timer: level 3 also needs the countdown past 3.5, while level 2
		// sets STARTED so the parking branch above counts.
		if ( RCCCarControllerV2.my_speed > 1 && STARTED == 0 )
		{
			
			   if ( Application.loadedLevel == 3 && GAME_MANAGER.start__race_timer > 3.5f){
			     race_start = 1;
			   }
			   
			   if ( Application.loadedLevel == 2)
				{
					STARTED = 1;
				}
			
		}
		
	}
}
