// Stand-in for the Google Play Games plug-in (a sign-in service, not rebuilt): Activate only logs;
// sign-in is the engine stand-in's Social, which succeeds and is logged.
using UnityEngine;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static void Activate() { Debug.Log("play games activated"); }
	}
}
