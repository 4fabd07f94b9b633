/*
 * Opens the VK mobile share page with this app's link, title, description and image as query
 * parameters.
 */
using UnityEngine;

public class VK : MonoBehaviour {
	
	public Camera MyCamera;
	public string ApplicationLink = "https://play.google.com/store/apps/details?id=com.example.game";
	public string Title = "Extreme Fall Down";
	public string Description = "";
	public string ImageUrl = "http://media.example/1234/ico.png";

 public void VK_(){
	 	// Each value goes through EscapeDataString, so spaces, "&" or "?" inside them cannot split
	 	// or end the query string.
	 	Application.OpenURL("http://m.vk.com/share.php?url=" + System.Uri.EscapeDataString(ApplicationLink) + "&title="+System.Uri.EscapeDataString(Title)+"&description=" + System.Uri.EscapeDataString(Description) + "&image="+System.Uri.EscapeDataString(ImageUrl));
	 }
}
