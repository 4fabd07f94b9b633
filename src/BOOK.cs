/*
 * A collectible book. It is removed on Awake if PlayerPrefs key "BOOK"+ID is already 1. Its first
 * PLAYER touch adds 0.373 to the saved PROGRESS, marks the book, pauses time and opens BOOK_OBJ.
 * CLOSE_BOOK hides BOOK_OBJ, removes the book and sets TIMER1.sec to 10.
 */
using UnityEngine;

public class BOOK : MonoBehaviour {

public int ID;
public GameObject OBJ;
public AudioClip SND;
private int h;

public GameObject BOOK_JJ;

public static int BOOK_PICKUP;
public GameObject BOOK_OBJ;

private float PROGRESS;

	
	void Awake () 
	{
		if(PlayerPrefs.GetInt("BOOK" + ID) == 1)
		{
		Destroy(BOOK_JJ);
		}
	}
	
	void OnTriggerEnter (Collider car2) 
	{
		if(car2.gameObject.tag == "PLAYER" && BOOK_PICKUP != 1)
		{
		PROGRESS = PlayerPrefs.GetFloat("PROGRESS");
		PlayerPrefs.SetFloat("PROGRESS" , PROGRESS + 0.373f);
		PROGRESS = 0;
		PlayerPrefs.SetInt("BOOK" + ID , 1 );
		
		Time.timeScale = 0f;
		
		AudioSource.PlayClipAtPoint(SND, Camera.main.transform.localPosition);
		
		// This value is static and shared by every book, so while it is 1 no other book's trigger
		// takes effect.
		BOOK_PICKUP = 1;
		BOOK_OBJ.SetActive(true);
        }
	}
	
	public void CLOSE_BOOK()
	{
	BOOK_OBJ.SetActive(false);
	BOOK_PICKUP = -1;
	Destroy(BOOK_JJ);   
	TIMER1.sec = 10;
	}
}
