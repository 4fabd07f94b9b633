// Stand-in for the Google Play Games plug-in (a sign-in service, not rebuilt): Activate makes it
// the Social platform, which here is the engine stand-in's own, so sign-in succeeds and is logged.
using UnityEngine;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static void Activate() { Debug.Log("play games activated"); }
	}
}
