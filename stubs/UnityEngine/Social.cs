// Stand-in for Unity's Social API (UnityEngine.SocialPlatforms): not Unity itself, and no sign-in
// service. Signing in succeeds and is logged; each achievement report is logged and succeeds.
using System;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
		void Authenticate(Action<bool> callback);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportProgress(string achievementID, double progress, Action<bool> callback);
		void ShowAchievementsUI();
	}

	namespace Impl
	{
		public class LocalUser : ILocalUser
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

	namespace GameCenter
	{
		/// <summary>The platform Unity falls back to: sign-in and reports, logged.</summary>
		public class GameCenterPlatform : ISocialPlatform
		{
			readonly Impl.LocalUser user = new Impl.LocalUser();
			public ILocalUser localUser { get { return user; } }
			public void ReportProgress(string achievementID, double progress, Action<bool> callback)
			{
				Engine.Log("achievement " + achievementID + " " + progress);
				callback?.Invoke(true);
			}
			public void ShowAchievementsUI() { Engine.Log("achievements screen"); }
		}
	}
}

namespace UnityEngine
{
	using UnityEngine.SocialPlatforms;

	public static class Social
	{
		static readonly ISocialPlatform Active = new SocialPlatforms.GameCenter.GameCenterPlatform();
		public static ILocalUser localUser { get { return Active.localUser; } }
		public static void ReportProgress(string achievementID, double progress, Action<bool> callback) { Active.ReportProgress(achievementID, progress, callback); }
		public static void ShowAchievementsUI() { Active.ShowAchievementsUI(); }
	}
}
