using UnityEngine;
using Xunit;

public class MenuTests
{
	const string MENU = "add Cam Camera AudioListener\ntag Cam MainCamera\nadd Menu MENU_MANAGER ScreenFader\nframes 3\n";

	[Fact]
	public void FirstLaunchWritesDefaultsThatTheNextStartReadsBack()
	{
		Scene.Start();
		Scene.Run(MENU + "set Menu.MENU_MANAGER.MASTER_VOLUME.value 0.5\ncall Menu.MENU_MANAGER.QUIT_MENU_YES");
		Assert.Equal(1, PlayerPrefs.GetInt("PLAY_FIRST_RELEASE"));
		Assert.Equal(85, PlayerPrefs.GetInt("RESOLUTION"));
		Assert.Equal(0.6f, PlayerPrefs.GetFloat("ENGINE_VOLUME"));

		Scene.Start(firstLaunch: false);
		PlayerPrefs.SetInt("LANGUAGE", 1);
		var log = Scene.Run(MENU + "get MENU_MANAGER.LANGUNAGE");
		Assert.Contains("MENU_MANAGER.LANGUNAGE = 1", log);
		Assert.Equal(0, PlayerPrefs.GetInt("RALLY_RACE1"));
	}
}
