/*
 * Drives the car's water and dirt effects from the car object's local height and speed on map 1 or
 * in level 6. Every 25th frame it does four things: it shows WATER_LEVEL while the car is low,
 * latches the static WATER_FALIED once the car sinks further, switches the dirt particles and
 * sound from DIRT_ZONE.GRAZZ, and sets RCCCarControllerV2.IN_WATER together with the splash
 * particles. Awake must run first so that every emitter and sound starts off.
 */
using UnityEngine;

public class WATER_CONTROL : MonoBehaviour {
	
	public GameObject WATER_FX1;
	public GameObject WATER_FX2;
	public GameObject WATER_FX3;
	public GameObject WATER_FX4;
	public GameObject DIRT_FX1;
	public GameObject DIRT_FX2;
	public GameObject DIRT_FX3;
	public GameObject DIRT_FX4;
	public GameObject WATER_LEVEL;
	
	public static int WATER_FALIED;
	
	void Awake ()
	{
		// Starts with the water marker hidden, the failure flag clear and every particle emitter
		// and effect sound off. Only this method resets WATER_FALIED, so a failure lasts until the
		// object awakes again.
		WATER_LEVEL.SetActive(false);
		WATER_FALIED = 0;
		WATER_FX1.GetComponent<ParticleEmitter>().emit = false;
		WATER_FX2.GetComponent<ParticleEmitter>().emit = false;
		WATER_FX3.GetComponent<ParticleEmitter>().emit = false;
		WATER_FX4.GetComponent<ParticleEmitter>().emit = false;
		WATER_FX1.gameObject.GetComponent<AudioSource>().enabled = false;
		DIRT_FX1.GetComponent<ParticleEmitter>().emit = false;
		DIRT_FX2.GetComponent<ParticleEmitter>().emit = false;
		DIRT_FX3.GetComponent<ParticleEmitter>().emit = false;
		DIRT_FX4.GetComponent<ParticleEmitter>().emit = false;
		DIRT_FX1.gameObject.GetComponent<AudioSource>().enabled = false;
	}

	void  LateUpdate (){
		
		// The single "|" evaluates both sides; either map 1 or level 6 enables the effects.
		if (LOCATION_MANAGER.CURRENT_MAP == 1|Application.loadedLevel == 6) {
			// The checks run only on every 25th frame. At 60 fps that is 2.4 times a second, so
			// the effects can lag the car by up to 24 frames.
			if(Time.frameCount % 25 == 0){
			// For example, a height of 10.0 with no failure shows the marker and 10.5 hides it.
			if (gameObject.transform.localPosition.y < 10.3f& WATER_FALIED == 0) {
				WATER_LEVEL.SetActive(true);
				} else {
				WATER_LEVEL.SetActive(false);
			}
			// Below 9.8 the failure latches. Because this runs after the check above, the marker
			// turned on at that height is hidden again in the same pass.
			if (gameObject.transform.localPosition.y < 9.8f)
				{
				WATER_FALIED = 1;
				WATER_LEVEL.SetActive(false);
				}
			// The dirt effects need both the grass zone flag and a speed above 11. Otherwise all
			// four emitters and the sound are switched off on every check.
			if(DIRT_ZONE.GRAZZ==true&RCCCarControllerV2.my_speed>11){
				DIRT_FX1.gameObject.GetComponent<AudioSource>().enabled = true;
				DIRT_FX1.GetComponent<ParticleEmitter>().emit = true;
				DIRT_FX2.GetComponent<ParticleEmitter>().emit = true;
				DIRT_FX3.GetComponent<ParticleEmitter>().emit = true;
				DIRT_FX4.GetComponent<ParticleEmitter>().emit = true;
			} else {
				DIRT_FX1.gameObject.GetComponent<AudioSource>().enabled = false;
				DIRT_FX1.GetComponent<ParticleEmitter>().emit = false;
				DIRT_FX2.GetComponent<ParticleEmitter>().emit = false;
				DIRT_FX3.GetComponent<ParticleEmitter>().emit = false;
				DIRT_FX4.GetComponent<ParticleEmitter>().emit = false;

			}
			// A splash needs low height, speed above 10 and REVERSE false; IN_WATER reports the
			// result back to the car controller.
			if (gameObject.transform.localPosition.y < 11.5f & RCCCarControllerV2.my_speed > 10 & RCCCarControllerV2.REVERSE == false) {
				RCCCarControllerV2.IN_WATER =1;
				WATER_FX1.gameObject.GetComponent<AudioSource>().enabled = true;
				WATER_FX1.GetComponent<ParticleEmitter>().emit = true;
				WATER_FX2.GetComponent<ParticleEmitter>().emit = true;
				WATER_FX3.GetComponent<ParticleEmitter>().emit = true;
				WATER_FX4.GetComponent<ParticleEmitter>().emit = true;
				 }
			else {
				RCCCarControllerV2.IN_WATER =0;
				WATER_FX1.gameObject.GetComponent<AudioSource>().enabled = false;
				WATER_FX1.GetComponent<ParticleEmitter>().emit = false;
				WATER_FX2.GetComponent<ParticleEmitter>().emit = false;
				WATER_FX3.GetComponent<ParticleEmitter>().emit = false;
				WATER_FX4.GetComponent<ParticleEmitter>().emit = false;
			}
		}
		}
	}
}
