/*
 * Pages through the views of 25 collectable books. ID holds the current page, NEXT and PREV step
 * it with a click sound, or play NO at either end, and CHECK redraws the page. A page's BOOKS
 * entry is shown only when its PlayerPrefs key BOOKn is nonzero; otherwise the NOT_AV panel is
 * shown instead. BOOK writes those keys as 1 when a book is picked up, and KK shows the position
 * as ID/25.
 */
using UnityEngine;
using UnityEngine.UI;

public class BOOKS_MENU : MonoBehaviour {

/// <summary>
/// Panel shown in place of a page whose book has not been collected.
/// </summary>
public GameObject NOT_AV;
/// <summary>
/// Page counter label, always written as ID followed by /25.
/// </summary>
public Text KK;

public AudioClip CLICK;
public AudioClip NO;

/// <summary>
/// Must hold at least 25 pages. Element n-1 belongs to book n, and CLEAR reaches indexes 0 to 24
/// directly.
/// </summary>
public GameObject[] BOOKS;
/// <summary>
/// The current page, counted from 1. NEXT and PREV keep it between 1 and 25.
/// </summary>
private int ID;

	/// <summary>
	/// Hides every page so that at most one is visible after CHECK runs.
	/// </summary>
	public void CLEAR () 
	{
		BOOKS[0].SetActive(false);
		BOOKS[1].SetActive(false);
		BOOKS[2].SetActive(false);
		BOOKS[3].SetActive(false);
		BOOKS[4].SetActive(false);
		BOOKS[5].SetActive(false);
		BOOKS[6].SetActive(false);
		BOOKS[7].SetActive(false);
		BOOKS[8].SetActive(false);
		BOOKS[9].SetActive(false);
		BOOKS[10].SetActive(false);
		BOOKS[11].SetActive(false);
		BOOKS[12].SetActive(false);
		BOOKS[13].SetActive(false);
		BOOKS[14].SetActive(false);
		BOOKS[15].SetActive(false);
		BOOKS[16].SetActive(false);
		BOOKS[17].SetActive(false);
		BOOKS[18].SetActive(false);
		BOOKS[19].SetActive(false);
		BOOKS[20].SetActive(false);
		BOOKS[21].SetActive(false);
		BOOKS[22].SetActive(false);
		BOOKS[23].SetActive(false);
		BOOKS[24].SetActive(false);
	}
	
	/// <summary>
	/// Opens on page 1. Unlike CHECK, this does not call CLEAR, so any page left enabled in the
	/// scene stays visible next to page 1 or NOT_AV.
	/// </summary>
	void Start () 
	{
	NOT_AV.SetActive(false);
	ID = 1;
	KK.text = "1/25";
	
	// GetInt returns 0 for a key that was never saved, so a book never picked up counts as
	// missing.
	if(PlayerPrefs.GetInt("BOOK1") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     BOOKS[0].SetActive(true);
     }
	}
	
	
	/// <summary>
	/// At ID 25, NO plays instead of the click and nothing else changes. Otherwise ID moves to the
	/// next page and the view is redrawn.
	/// </summary>
	public void NEXT() 
	{
	if(ID < 25)
      {
	  AudioSource.PlayClipAtPoint(CLICK, Camera.main.transform.localPosition);
      ID = ID+1;
	  CHECK();
	  }
	  else
	  {
     AudioSource.PlayClipAtPoint(NO, Camera.main.transform.localPosition);
	  }
	}
	
	/// <summary>
	/// Mirrors NEXT: at ID 1 only NO plays.
	/// </summary>
	public void PREV() 
	{
	if(ID > 1)
    {
	AudioSource.PlayClipAtPoint(CLICK, Camera.main.transform.localPosition);
    ID = ID-1;
	CHECK();
	}
	else
	  {
     AudioSource.PlayClipAtPoint(NO, Camera.main.transform.localPosition);
	  }
	}
	
	/// <summary>
	/// Clears all pages, updates the label, then runs the one block whose number equals ID. For ID
	/// 7, it reads key BOOK7; if that is nonzero it hides NOT_AV and shows BOOKS[6], and if it is
	/// zero it shows NOT_AV and no page.
	/// </summary>
	public void CHECK()
	{
	CLEAR ();
	KK.text = ID + "/25";
	

	// All 25 blocks follow this pattern with key BOOKn and index n-1. Their conditions exclude one
	// another, so an ID outside 1 to 25 would leave every page hidden.
	if(ID == 1)
	{
     if(PlayerPrefs.GetInt("BOOK1") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
	 NOT_AV.SetActive(false);
     BOOKS[0].SetActive(true);
     }
	}

	if(ID == 2)
	{
     if(PlayerPrefs.GetInt("BOOK2") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[1].SetActive(true);
     }
	}
	
	if(ID == 3)
	{
     if(PlayerPrefs.GetInt("BOOK3") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[2].SetActive(true);
     }
	}
	
	if(ID == 4)
	{
     if(PlayerPrefs.GetInt("BOOK4") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[3].SetActive(true);
     }
	}
	
	if(ID == 5)
	{
     if(PlayerPrefs.GetInt("BOOK5") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[4].SetActive(true);
     }
	}

	if(ID == 6)
	{
     if(PlayerPrefs.GetInt("BOOK6") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[5].SetActive(true);
     }
	}

	if(ID == 7)
	{
     if(PlayerPrefs.GetInt("BOOK7") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[6].SetActive(true);
     }
	}

	if(ID == 8)
	{
     if(PlayerPrefs.GetInt("BOOK8") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[7].SetActive(true);
     }
	}

	if(ID == 9)
	{
     if(PlayerPrefs.GetInt("BOOK9") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[8].SetActive(true);
     }
	}

	if(ID == 10)
	{
     if(PlayerPrefs.GetInt("BOOK10") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[9].SetActive(true);
     }
	}

	if(ID == 11)
	{
     if(PlayerPrefs.GetInt("BOOK11") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[10].SetActive(true);
     }
	}

	if(ID == 12)
	{
     if(PlayerPrefs.GetInt("BOOK12") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[11].SetActive(true);
     }
	}

	if(ID == 13)
	{
     if(PlayerPrefs.GetInt("BOOK13") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[12].SetActive(true);
     }
	}

	if(ID == 14)
	{
     if(PlayerPrefs.GetInt("BOOK14") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[13].SetActive(true);
     }
	}

	if(ID == 15)
	{
     if(PlayerPrefs.GetInt("BOOK15") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[14].SetActive(true);
     }
	}

	if(ID == 16)
	{
     if(PlayerPrefs.GetInt("BOOK16") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[15].SetActive(true);
     }
	}

	if(ID == 17)
	{
     if(PlayerPrefs.GetInt("BOOK17") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[16].SetActive(true);
     }
	}

	if(ID == 18)
	{
     if(PlayerPrefs.GetInt("BOOK18") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[17].SetActive(true);
     }
	}

	if(ID == 19)
	{
     if(PlayerPrefs.GetInt("BOOK19") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[18].SetActive(true);
     }
	}

	if(ID == 20)
	{
     if(PlayerPrefs.GetInt("BOOK20") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[19].SetActive(true);
     }
	}

	if(ID == 21)
	{
     if(PlayerPrefs.GetInt("BOOK21") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[20].SetActive(true);
     }
	}

	if(ID == 22)
	{
     if(PlayerPrefs.GetInt("BOOK22") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[21].SetActive(true);
     }
	}

	if(ID == 23)
	{
     if(PlayerPrefs.GetInt("BOOK23") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[22].SetActive(true);
     }
	}

	if(ID == 24)
	{
     if(PlayerPrefs.GetInt("BOOK24") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[23].SetActive(true);
     }
	}

	if(ID == 25)
	{
     if(PlayerPrefs.GetInt("BOOK25") == 0)
	 {
	 NOT_AV.SetActive(true);
     }
     else
     {
     NOT_AV.SetActive(false);
	 BOOKS[24].SetActive(true);
     }
	}

	
	} //CHECK
}
