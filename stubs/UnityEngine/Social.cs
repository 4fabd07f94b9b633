// Stand-in for Unity's Social API (UnityEngine.SocialPlatforms): not Unity itself, and no sign-in
// service. Signing in succeeds and is logged; each achievement report is logged and succeeds.
using System;

namespace UnityEngine.SocialPlatforms.GameCenter
{
	/// <summary>The platform Unity falls back to, here only for the game's using directives: Social
	/// holds the signed-in user and logs the reports.</summary>
	public class GameCenterPlatform { }
}

namespace UnityEngine.SocialPlatforms.Impl
{
	public class LocalUser
	{
		public bool authenticated { get; private set; }
		public void Authenticate(Action<bool> callback)
		{
			authenticated = true;
			Engine.Log("signed in");
			callback?.Invoke(true);
		}
	}
}

namespace UnityEngine
{
	public static class Social
	{
		public static SocialPlatforms.Impl.LocalUser localUser { get; } = new SocialPlatforms.Impl.LocalUser();
		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			Engine.Log("achievement " + achievementID + " " + progress);
			callback?.Invoke(true);
		}
		public static void ShowAchievementsUI() { Engine.Log("achievements screen"); }
	}
}
