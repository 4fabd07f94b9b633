/*
 * Moves the car to one of a fixed set of world positions and yaw headings, picked at random when
 * the scene loads, with a separate table for each of two maps. Unity calls Awake before Start.
 * Awake disables the component when PlayerPrefs "AFTER_LOADING" is 1; when
 * LOCATION_MANAGER.CURRENT_MAP is 0 it places the car from its own table and then disables the
 * component so Start never runs. Otherwise Start, which Unity calls only on an enabled component,
 * places the car from the other table when "MAP" is 1 and "AFTER_LOADING" is 0.
 */
using UnityEngine;

public class FREEMODE_CAR_POS : MonoBehaviour {

	/// <summary>
	/// Each index is rolled once, inside the method that uses it, and picks one row of that
	/// method's position table.
	/// </summary>
	private int OLD_MAP_SPAWN;
	private int NEW_MAP_SPAWN;
	void Start () 
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so an unset "AFTER_LOADING" passes this
		// check, while an unset "MAP" skips placement and leaves the car where the scene put it.
		if(PlayerPrefs.GetInt("MAP") == 1 & PlayerPrefs.GetInt("AFTER_LOADING") == 0)
		{
			// With int arguments, Random.Range excludes the upper bound, so NEW_MAP_SPAWN is in the
			// range 0 to 11.
			NEW_MAP_SPAWN = Random.Range(0,12);
			
			// The checks are separate ifs rather than else-ifs, but the index holds one value, so
			// at most one block runs.
			if(NEW_MAP_SPAWN == 0)
			{
				gameObject.transform.position = new Vector3(2304,20.56f,180);
				// Setting eulerAngles with x and z at 0 leaves only a yaw, so any tilt the car had
				// is cleared.
				gameObject.transform.eulerAngles = new Vector3(0, 91, 0);
			}
			
			if(NEW_MAP_SPAWN == 1)
			{
				gameObject.transform.position = new Vector3(2598,19,578);
				gameObject.transform.eulerAngles = new Vector3(0, 1, 0);
			}
			
			if(NEW_MAP_SPAWN == 2)
			{
				gameObject.transform.position = new Vector3(2337,21,1452);
				gameObject.transform.eulerAngles = new Vector3(0, 204, 0);
			}
			
			if(NEW_MAP_SPAWN == 3)
			{
				gameObject.transform.position = new Vector3(3078,23,1508);
				gameObject.transform.eulerAngles = new Vector3(0, 90, 0);
			}
			
			if(NEW_MAP_SPAWN == 4)
			{
				gameObject.transform.position = new Vector3(3220,23,1556);
				gameObject.transform.eulerAngles = new Vector3(0, 170, 0);
			}
			
			if(NEW_MAP_SPAWN == 5)
			{
				gameObject.transform.position = new Vector3(3411,24,1489);
				gameObject.transform.eulerAngles = new Vector3(0, 77, 0);
			}
			
			if(NEW_MAP_SPAWN == 6)
			{
				gameObject.transform.position = new Vector3(3671,20,996);
				gameObject.transform.eulerAngles = new Vector3(0, 77, 0);
			}
			
			if(NEW_MAP_SPAWN == 7)
			{
				gameObject.transform.position = new Vector3(3200,19,985);
				// A yaw of 717 degrees points the same way as 357 (717 − 720).
				gameObject.transform.eulerAngles = new Vector3(0, 717, 0);
			}
			
			
			if(NEW_MAP_SPAWN == 8)
			{
				gameObject.transform.position = new Vector3(3445,19,1091);
				gameObject.transform.eulerAngles = new Vector3(0, 717, 0);
			}
			
			if(NEW_MAP_SPAWN == 9)
			{
				gameObject.transform.position = new Vector3(3703f, 21,198f);
				// A yaw of 1080 degrees is three full turns, so the car faces the same way as at
				// 0; rolls 10 and 11 use it too.
				gameObject.transform.eulerAngles = new Vector3(0, 1080, 0);
			}
			
			if(NEW_MAP_SPAWN == 10)
			{
				gameObject.transform.position = new Vector3(3310f,23,221f);
				gameObject.transform.eulerAngles = new Vector3(0, 1080, 0);
			}
			
			if(NEW_MAP_SPAWN == 11)
			{
				gameObject.transform.position = new Vector3(2972,25,646);
				gameObject.transform.eulerAngles = new Vector3(0, 1080, 0);
			}
			
			if(NEW_MAP_SPAWN == 12)
			{
				gameObject.transform.position = new Vector3(2821f,20,1019f);
				gameObject.transform.eulerAngles = new Vector3(0, 915, 0);
			}
		}
	}

	void Awake()
	{
		// Setting enabled to false here stops Start from being called, but the rest of Awake still
		// runs, so on map 0 the car is still placed.
		if (PlayerPrefs.GetInt("AFTER_LOADING") == 1) 
		{
            enabled = false;
        }
		
		// OLD_MAP_SPAWN is only rolled on map 0. On any other map Awake stops here, and Start places
		// the car.
		if(LOCATION_MANAGER.CURRENT_MAP == 0)
		{
			OLD_MAP_SPAWN = Random.Range(0,12);
		}
		else {return;}
		
		if(OLD_MAP_SPAWN == 12)
		{
			gameObject.transform.position = new Vector3(105.76f,22.47f,122.96f);
			gameObject.transform.eulerAngles = new Vector3(0, 346, 0);
		}
		
		// Rolls 0 and 1 give the same spot, so that spot comes up with chance 2 in 12, about 1 in
		// 6.
		if(OLD_MAP_SPAWN == 0)
		{
			gameObject.transform.position = new Vector3(105.76f,22.47f,122.96f);
			gameObject.transform.eulerAngles = new Vector3(0, 346, 0);
		}
		
		if(OLD_MAP_SPAWN == 1)
		{
			gameObject.transform.position = new Vector3(105.76f,22.47f,122.96f);
			gameObject.transform.eulerAngles = new Vector3(0, 346, 0);
		}
		
		if(OLD_MAP_SPAWN == 2)
		{
            gameObject.transform.position = new Vector3(1435.05f,22.738f,1949.3f);
            gameObject.transform.eulerAngles = new Vector3(0, 248, 0);
		}
		if(OLD_MAP_SPAWN == 3)
		{
            gameObject.transform.position = new Vector3(605.97f,14.06f,541.85f);
            gameObject.transform.eulerAngles = new Vector3(0, 264, 0);
		}
		
		if(OLD_MAP_SPAWN == 4)
		{
            gameObject.transform.position = new Vector3(359.0054f,16.27f,1574.043f);
            gameObject.transform.eulerAngles = new Vector3(0, 178, 0);
		}
		
		if(OLD_MAP_SPAWN == 5)
		{
			gameObject.transform.position = new Vector3(200.213f,24.28f,1860.556f);
			gameObject.transform.eulerAngles = new Vector3(0, 86, 0);
		}
		
		if(OLD_MAP_SPAWN == 6)
		{
			// This matches roll 2, so this spot also comes up 2 times in 12.
			gameObject.transform.position = new Vector3(1435.05f,22.738f,1949.3f);
			gameObject.transform.eulerAngles = new Vector3(0, 248, 0);
		}
		
		if(OLD_MAP_SPAWN == 7)
		{
			gameObject.transform.position = new Vector3(1807.84f,22.09f,1751.24f);
			gameObject.transform.eulerAngles = new Vector3(0, 273, 0);
		}
		
		if(OLD_MAP_SPAWN == 8)
		{
			gameObject.transform.position = new Vector3(1943.938f,23.39f,1769.75f);
			gameObject.transform.eulerAngles = new Vector3(0, 256, 0);
		}
		
		if(OLD_MAP_SPAWN == 9)
		{
			gameObject.transform.position = new Vector3(1947.27f,20.62f,1315.172f);
			gameObject.transform.eulerAngles = new Vector3(0, 321, 0);
		}
		
		if(OLD_MAP_SPAWN == 10)
		{
			gameObject.transform.position = new Vector3(1929.697f,23.18f,582.4055f);
			gameObject.transform.eulerAngles = new Vector3(0, 174.1893f, 0);
		}
		if(OLD_MAP_SPAWN == 11)
		{
			gameObject.transform.position = new Vector3(1957.86f,25.78f,106.14f);
			gameObject.transform.eulerAngles = new Vector3(0, 174.1893f, 0);
		}
		
		if(OLD_MAP_SPAWN == 12)
		{
			gameObject.transform.position = new Vector3(1764.04f,1.65f,293.7472f);
			gameObject.transform.eulerAngles = new Vector3(0, 298, 0);
		}
		
		if(OLD_MAP_SPAWN == 13)
		{
			gameObject.transform.position = new Vector3(1358.877f,9.42f,426.1561f);
			gameObject.transform.eulerAngles = new Vector3(0, 263.9873f, 0);
		}
		
		if(OLD_MAP_SPAWN == 14)
		{
			gameObject.transform.position = new Vector3(1057.811f,18.755f,659.07f);
			gameObject.transform.eulerAngles = new Vector3(0, 483, 0);
		}
		// Disabling the component keeps Start from moving the car a second time after the map 0
		// placement.
		gameObject.GetComponent<FREEMODE_CAR_POS>().enabled = false;
	}
}
