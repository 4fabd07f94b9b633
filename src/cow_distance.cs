/*
 * Every 600 frames, enables this AudioSource only while the main camera is within 30 units.
 */
using UnityEngine;

public class cow_distance : MonoBehaviour {
private float distances;
	void  LateUpdate (){
		

		
		if(Time.frameCount % 600 == 0 ){
	
		distances =Vector3.Distance(Camera.main.transform.position, gameObject.transform.position);
		if(distances  > 30 ){
				GetComponent<AudioSource>().enabled = false;				
				}else{GetComponent<AudioSource>().enabled = true;		}
			
		}}
}
