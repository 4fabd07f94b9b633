/*
 * Sets up the map and mission objects when a scene starts, using the saved MAP, STORY and task
 * values. After a load it also places the car at a fixed spawn. The mission branches run only in
 * scene 1, while the map handling runs in every scene.
 */
using UnityEngine;
using GooglePlayGames;

public class LOCATION_MANAGER : MonoBehaviour {
	
	public FREEMODE_CAR_POS POSITION_SCRIPT;
	
	public GameObject MISSION_NMANAGER2;
	public GameObject MISSION_NMANAGER;
	public GameObject MISSION_NMANAGER3;
	public GameObject MISSION_NMANAGER4;
	public GameObject NEW_MAP;
	public GameObject OLD_MAP;
	public GameObject OLD_MAP2;
	public GameObject CAR;
public static int CURRENT_MAP;


void Awake () {
		CURRENT_MAP = PlayerPrefs.GetInt("MAP");


			
		if (Application.loadedLevel == 1) 
			{
		

			
			
			// In free play (STORY 0), mission objects 3 and 4 are removed on either map.
			if (CURRENT_MAP == 0 & PlayerPrefs.GetInt("STORY") == 0)
			{
				Destroy(MISSION_NMANAGER3);
				Destroy(MISSION_NMANAGER4);
			}
			if (CURRENT_MAP == 1 & PlayerPrefs.GetInt("STORY") == 0)
			{
				Destroy(MISSION_NMANAGER3);
				Destroy(MISSION_NMANAGER4);
			}


			
			
			
			
			
			
			// In story mode on the new map, missions 1 and 2 go. Missions 3 and 4 are switched on
			// unless _ZADANIE_13 is 2.
			if (PlayerPrefs.GetInt("STORY") == 1 & CURRENT_MAP == 1) 
			{
				Destroy(MISSION_NMANAGER2);
				Destroy(MISSION_NMANAGER);
                if (PlayerPrefs.GetInt("_ZADANIE_13") != 2)
					{
						MISSION_NMANAGER3.SetActive(true);
						MISSION_NMANAGER4.SetActive(true);
					}
					else
					{
						Destroy(MISSION_NMANAGER3);
						Destroy(MISSION_NMANAGER4);
					}
			}
			
			
			
			
			
			
			
			
			
			// Missions 1 and 2 survive only in story mode on the old map while ZADANIE_14 is not
			// 2. In that case they are switched on and missions 3 and 4 are removed.
			if (PlayerPrefs.GetInt("STORY") == 0 || PlayerPrefs.GetInt("ZADANIE_14")==2 || CURRENT_MAP == 1)
			{
				Destroy(MISSION_NMANAGER2);
				Destroy(MISSION_NMANAGER);
			}
			else if (CURRENT_MAP == 0)
			{
				Destroy(MISSION_NMANAGER3);
				Destroy(MISSION_NMANAGER4);
				
				MISSION_NMANAGER2.SetActive(true);
				MISSION_NMANAGER.SetActive(true);
			}
					}
	if (CURRENT_MAP == 1) //NEW MAP
	{
	
	
				// AFTER_LOADING 1 marks the first start after a load. It reports the achievement
				// if signed in, moves the car to the new-map spawn facing 90 degrees, and clears
				// the flag so this runs once.
				if (PlayerPrefs.GetInt("AFTER_LOADING") == 1)
					{
						
						if (Social.localUser.authenticated)
						{
							Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER",100.0, (bool success) => {
                            });
						}
						
						// POSITION_SCRIPT is disabled while the car is moved and enabled again
						// straight after.
						POSITION_SCRIPT.enabled = false;
						
		    CAR.gameObject.transform.position = new Vector3(2194f, 20.76f, 190.74f);
			
			CAR.gameObject.transform.eulerAngles = new Vector3 (0f, 90f, 0f); //new map - default 90
			
			PlayerPrefs.SetInt("AFTER_LOADING",0);	
					}
					
					
				POSITION_SCRIPT.enabled = true;		
					
		
	


		// Both old map objects are destroyed before the new map is created. Then a GC pass and an
		// asset unload free their memory.
		Destroy (OLD_MAP2);
		Destroy (OLD_MAP);
		
		System.GC.Collect();
		Resources.UnloadUnusedAssets ();	
		
		// The new map is created at the world origin, using this object's rotation.
		Instantiate(NEW_MAP, Vector3.zero, transform.rotation);

	
	}



	if (CURRENT_MAP == 0) //OLD MAP 
	{
		
			
			// Same as the new-map case, but the old-map spawn is used, facing 270 degrees.
			if (PlayerPrefs.GetInt("AFTER_LOADING") == 1)
					{
						
						if (Social.localUser.authenticated)
						{
							Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER",100.0, (bool success) => {
                            });
						}
						
						POSITION_SCRIPT.enabled = false;
						
		    CAR.gameObject.transform.position = new Vector3(2095f, 20.76f, 180.77f);
			
			CAR.gameObject.transform.eulerAngles = new Vector3 (0f, 270f, 0f); //oldmap - DEFAULT 270
			
			
			PlayerPrefs.SetInt("AFTER_LOADING",0);
			
			
			
			
					}
			POSITION_SCRIPT.enabled = true;
			
			// MAP is written back as 0 and saved at once, and then the old map objects are
			// switched on.
			PlayerPrefs.SetInt("MAP",0); //OLDMAP
		PlayerPrefs.Save();
		
		OLD_MAP.SetActive(true);
		OLD_MAP2.SetActive(true);
	}
		}
}
