/*
 * Public methods open a store page in the browser or show the platform's achievements screen.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

public class ADS_FREE : MonoBehaviour {

	public void LINK()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.game");

	}

	public void ACHIV_MENU()
	{
		Social.ShowAchievementsUI();

	}


}
