/*
 * Exercises the main menu through host commands. Each test first calls Scene.Start, directly or
 * through Launched; a first launch deletes the prefs file. It then builds the menu with Menu, or
 * keeps acting on the same objects with Run, and checks log lines, PlayerPrefs and live
 * components. Objects live until the next Scene.Start. PlayerPrefs survive a restart with
 * firstLaunch false only once Save has written them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// A main camera and one object with MENU_MANAGER and ScreenFader; three frames let them start
	/// before the appended commands run.
	/// </summary>
	internal const string MENU = "add Cam Camera AudioListener\ntag Cam MainCamera\nadd Menu MENU_MANAGER ScreenFader\nframes 3\n";

	/// <summary>The commands' log and output, with no exception or host error in them.</summary>
	static List<string> Run(string commands)
	{
		List<string> log = Scene.Run(commands);
		Scene.Clean(log);
		return log;
	}

	/// <summary>The menu as the README builds it, then the commands.</summary>
	static List<string> Menu(string commands)
	{
		return Run(MENU + commands);
	}

	/// <summary>A later launch: the first one has written its defaults to the file.</summary>
	static void Launched()
	{
		Scene.Start();
		Menu("");
		// The next Start reads prefs from the file again, so without this Save the first launch's
		// defaults would be lost.
		PlayerPrefs.Save();
		Scene.Start(firstLaunch: false);
	}

	/// <summary>As at a process start: no vibrator set up by an earlier run.</summary>
	static void NoVibrator() { typeof(IntenseVibration).GetField("mJVibrator", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null); }

	/// <summary>
	/// Found after the commands have run, so it is the menu that the last Menu call built.
	/// </summary>
	static MENU_MANAGER Manager { get { return Object.FindObjectOfType<MENU_MANAGER>(); } }

	[Fact]
	public void StartUpWritesDefaultsShowsWelcomeThenRateWindowAndProgress()
	{
		Scene.Start();
		var log = Menu("get Menu.MENU_MANAGER.WELCOME_WINDOW.activeSelf\nget Menu.MENU_MANAGER.PROGRESS_TEXT.text");
		Assert.Contains("resolution 1088x612 fullscreen", log);
		Assert.Contains("Menu.MENU_MANAGER.WELCOME_WINDOW.activeSelf = True", log);
		Assert.Contains("Menu.MENU_MANAGER.PROGRESS_TEXT.text = 0%", log);
		Assert.Equal(0.6f, PlayerPrefs.GetFloat("ENGINE_VOLUME"));
		// Second-launch prefs: PLAY_FIRST_TIME 1 brings up the rate window and becomes 2, progress
		// 37.456 shows as 37.46%, and LANGUAGE 1 reaches the static LANGUAGE.
		PlayerPrefs.SetInt("PLAY_FIRST_TIME", 1);
		PlayerPrefs.SetFloat("PROGRESS", 37.456f);
		PlayerPrefs.SetInt("LANGUAGE", 1);
		PlayerPrefs.Save();

		Scene.Start(firstLaunch: false);
		log = Menu("get Menu.MENU_MANAGER.RATE_GAME_WIN.activeSelf\nget Menu.MENU_MANAGER.PROGRESS_TEXT.text\nget MENU_MANAGER.LANGUAGE");
		Assert.Contains("Menu.MENU_MANAGER.RATE_GAME_WIN.activeSelf = True", log);
		Assert.Contains("Menu.MENU_MANAGER.PROGRESS_TEXT.text = 37.46%", log);
		Assert.Contains("MENU_MANAGER.LANGUAGE = 1", log);
		Assert.Equal(2, PlayerPrefs.GetInt("PLAY_FIRST_TIME"));
	}

	[Fact]
	public void OptionsAreSavedAndShown()
	{
		Scene.Start();
		var log = Menu("set Menu.MENU_MANAGER.MASTER_VOLUME.value 0.5\ncall Menu.MENU_MANAGER._MASTER_VOL\n"
			+ "call Menu.MENU_MANAGER.SET_RENDER_5\ncall Menu.MENU_MANAGER.SET_TEXTURE_LOW\ncall Menu.MENU_MANAGER.SET_DISTANCE_HIGH\n"
			+ "call Menu.MENU_MANAGER.SET_TERRAIN_LOW\ncall Menu.MENU_MANAGER.SET_MOTION_ON\ncall Menu.MENU_MANAGER.SET_BLOOM_ON\n"
			+ "call Menu.MENU_MANAGER.SET_POLICE_OFF\ncall Menu.MENU_MANAGER.SET_CONTROL_3\ncall Menu.MENU_MANAGER.SET_ABS_OFF\nframes 5\n"
			+ "get Menu.MENU_MANAGER.MASTER_VOLUME_TEXT.text\nget Menu.MENU_MANAGER.DISTANCE_HIGH.interactable\nget Menu.MENU_MANAGER.TILT_OPTIONS.activeSelf");
		Assert.Contains("Menu.MENU_MANAGER.MASTER_VOLUME_TEXT.text = 50%", log);
		Assert.Contains("resolution 1280x720 fullscreen", log);
		Assert.Contains("quality level Fastest", log);
		// The chosen distance's own button is disabled.
		Assert.Contains("Menu.MENU_MANAGER.DISTANCE_HIGH.interactable = False", log);
		Assert.Contains("Menu.MENU_MANAGER.TILT_OPTIONS.activeSelf = True", log);
		Assert.True(Manager.PC.enabled && Manager.PC2.enabled);
		// Stored values: HIGH distance gives 3, each LOW or ON gives 1, each OFF gives 0, and
		// SET_CONTROL_3 stores 2.
		Assert.Equal(new[] { 3, 1, 1, 1, 0, 2, 0 }, new[] { "DISTANCE", "TERRAIN", "MOTION_BLUR", "BLOOM", "POLICE", "CONTROL", "ABS" }.Select(k => PlayerPrefs.GetInt(k)));
		Assert.Equal(0.5f, AudioListener.volume);
	}

	[Fact]
	public void GaragePaintsRimsAndUnlocksTheLastSkinAtFullProgress()
	{
		Scene.Start();
		// PROGRESS is set between the two runs, so STYLES_SELECT, added by the next Run into the
		// same scene, reads 100 on its first frame.
		Menu("call Menu.MENU_MANAGER._SET_YELLOW_COLOR\ncall Menu.MENU_MANAGER._SET_BLUE_RIM\nframes 5");
		PlayerPrefs.SetFloat("PROGRESS", 100f);
		// Skin ID 17 unlocks at full progress, and accepting it saves STYLE as 18, one above the
		// ID.
		var log = Run("add Styles STYLES_SELECT\nframes 1\nget Styles.STYLES_SELECT.CLOSED_TEXT.text\n"
			+ "set Styles.STYLES_SELECT.ID 17\ncall Styles.STYLES_SELECT.UPDATE_UNLOCK\nget Styles.STYLES_SELECT.CLOSED_WIN.activeSelf\ncall Styles.STYLES_SELECT.ACCEPT_SKIN");
		Assert.Equal("YELLOW_TEX", Manager.CAR_OBJ.GetComponent<MeshRenderer>().material.mainTexture.name);
		Assert.Equal(new Color(0f, 0.7f, 0.6f, 1), Manager.DISKI.color);
		Assert.Contains("Styles.STYLES_SELECT.CLOSED_TEXT.text = Complete level 6 in the championship!", log);
		Assert.Contains("Styles.STYLES_SELECT.CLOSED_WIN.activeSelf = False", log);
		Assert.Contains("achievement YOUR_ACHIEVEMENT_ID_6 100", log);
		Assert.Equal(18, PlayerPrefs.GetInt("STYLE"));
	}

	[Fact]
	public void ChangingLanguageRelabelsTheMenuAndTheLabelsThatFollowIt()
	{
		Scene.Start();
		// CHANGE_LANGUAGE switches the language to 1; one frame later the menu, the LANG_CHANGE
		// label, the TIMER3 clock and the drift board show their Russian texts.
		var log = Menu("add Label Text LANG_CHANGE\nset Label.LANG_CHANGE.RUS Играть\nset Label.LANG_CHANGE.ENG Play\n"
			+ "add Clock Text TIMER3\nadd Board Text DRIFT_SCORES\ncall Menu.MENU_MANAGER.CHANGE_LANGUAGE\nframes 1\n"
			+ "get Menu.MENU_MANAGER.LANGUAGE_TEXT2.text\nget Label.Text.text\nget Clock.Text.text\nget Board.DRIFT_SCORES.TOTAL_TEXT2.text");
		Assert.Contains("Menu.MENU_MANAGER.LANGUAGE_TEXT2.text = Русский", log);
		Assert.Contains("Label.Text.text = Играть", log);
		Assert.Contains("Clock.Text.text = 0 секунд", log);
		Assert.Contains("Board.DRIFT_SCORES.TOTAL_TEXT2.text = Всего: 0 очков", log);
		Assert.Equal(1, PlayerPrefs.GetInt("LANGUAGE"));
	}

	[Fact]
	public void FreeRideLoadsSceneOneWithTheChosenMapAndWeather()
	{
		Scene.Start();
		Menu("call Menu.MENU_MANAGER._SELECT_MAP2\ncall Menu.MENU_MANAGER._SELECT_FOG\nframes 5");
		Assert.Equal(new Color(0, 1, 0, 0.8f), Manager.FOG_BORDER.GetComponent<Image>().color);
		// Map 2 is saved as MAP 1 and fog as WEATHERS 2, yet the static WEATHER reads 3 once free
		// ride has loaded scene 1.
		var log = Run("call Menu.MENU_MANAGER._START_FREE_RIDE\nframes 1\nget MENU_MANAGER.WEATHER");
		Assert.Contains("scene 1 loaded", log);
		Assert.Contains("MENU_MANAGER.WEATHER = 3", log);
		Assert.Equal(1, PlayerPrefs.GetInt("MAP"));
		Assert.Equal(2, PlayerPrefs.GetInt("WEATHERS"));
	}

	[Fact]
	public void ClearingSettingsAndPlayerDataRestoresDefaultsAndQuits()
	{
		Launched();
		PlayerPrefs.SetInt("DRAG_PLACE20", 1);
		PlayerPrefs.SetInt("DRIFT_PLACE20", 2);
		// Each clear logs its own quit. CLEAR_CONFIG takes DISTANCE from 3 back to 2, and the data
		// clear zeroes both placements and writes RACE2 as 1.
		var log = Menu("call Menu.MENU_MANAGER.SET_DISTANCE_HIGH\ncall Menu.MENU_MANAGER.CLEAR_CONFIG\ncall Menu.MENU_MANAGER.CLEAR_PLAYER_DATA");
		Assert.Equal(2, log.FindAll(l => l == "quit").Count);
		Assert.Equal(2, PlayerPrefs.GetInt("DISTANCE"));
		Assert.Equal(0, PlayerPrefs.GetInt("DRAG_PLACE20") + PlayerPrefs.GetInt("DRIFT_PLACE20"));
		Assert.Equal(1, PlayerPrefs.GetInt("RACE2"));
	}

	[Fact]
	public void ABookPickedUpInFreeRideCanBeReadInTheMenu()
	{
		Launched();
		// Cleared by hand, as Fresh clears its statics, so no earlier test's value reaches the
		// book.
		BOOK.BOOK_PICKUP = 0;
		// Book 3, touched by the PLAYER car, opens and raises progress to 0.373, which Save keeps
		// for the menu launch below.
		var log = Run("load 1\nadd Cam Camera\ntag Cam MainCamera\nadd Car BoxCollider\ntag Car PLAYER\nadd Book BOOK\nset Book.BOOK.ID 3\n"
			+ "trigger enter Book Car\nget Book.BOOK.BOOK_OBJ.activeSelf\ncall Book.BOOK.CLOSE_BOOK");
		Assert.Contains("Book.BOOK.BOOK_OBJ.activeSelf = True", log);
		Assert.Equal(0.373f, PlayerPrefs.GetFloat("PROGRESS"));
		PlayerPrefs.Save();

		Scene.Start(firstLaunch: false);
		// Of 25 slots, two NEXT calls from the first reach the third, book 3. The step between
		// lands on an unfound book, so NOT_AV is shown; the second lands on the found one, whose
		// BOOKS[2] is active.
		log = Menu("call Menu.MENU_MANAGER._OPEN_BOOKS\nadd Books BOOKS_MENU\nfill Books.BOOKS_MENU.BOOKS 25\nframes 1\n"
			+ "call Books.BOOKS_MENU.NEXT\nget Books.BOOKS_MENU.NOT_AV.activeSelf\ncall Books.BOOKS_MENU.NEXT\nget Books.BOOKS_MENU.NOT_AV.activeSelf");
		Assert.Equal(new[] { "Books.BOOKS_MENU.NOT_AV.activeSelf = True", "Books.BOOKS_MENU.NOT_AV.activeSelf = False" }, log.FindAll(l => l.StartsWith("Books.")));
		Assert.True(Object.FindObjectOfType<BOOKS_MENU>().BOOKS[2].activeSelf);
	}

	[Fact]
	public void ShareStoreAchievementsAndSignInReachTheOutside()
	{
		Scene.Start();
		// Together these calls must log a sign-in, a share URL, the store page, the achievements
		// screen and one achievement at 100.
		var log = Menu("add Share VK\ncall Share.VK.VK_\nadd Links ADS_FREE\ncall Links.ADS_FREE.LINK\ncall Links.ADS_FREE.ACHIV_MENU\ncall Menu.MENU_MANAGER.SET_BPAN_ON");
		Assert.Contains("signed in", log);
		Assert.Contains(log, l => l.StartsWith("open URL http://m.vk.com/share.php?url="));
		Assert.Contains("open URL https://play.google.com/store/apps/details?id=com.example.game", log);
		Assert.Contains("achievements screen", log);
		Assert.Contains("achievement ACHIEVEMENT_ID_PLACEHOLDER 100", log);
	}

	[Fact]
	public void EscapeOpensTheQuitWindowAndYesQuits()
	{
		Launched();
		// Escape opens the quit window, QUIT_MENU_NO returns to the main menu, and a second Escape
		// followed by QUIT_MENU_YES logs quit.
		var log = Menu("frames 60\ninput key Mouse0 up\nframes 1\ninput key Escape up\nframes 1\nget Menu.MENU_MANAGER.QUIT_GAME_WIN.activeSelf\n"
			+ "call Menu.MENU_MANAGER.QUIT_MENU_NO\nget Menu.MENU_MANAGER.MAIN_MENU_WIN.activeSelf\nget Menu.MENU_MANAGER.QUIT_GAME_WIN.activeSelf\ninput key Escape up\nframes 1\ncall Menu.MENU_MANAGER.QUIT_MENU_YES");
		Assert.Contains("Menu.MENU_MANAGER.QUIT_GAME_WIN.activeSelf = True", log);
		Assert.Contains("Menu.MENU_MANAGER.MAIN_MENU_WIN.activeSelf = True", log);
		Assert.Contains("Menu.MENU_MANAGER.QUIT_GAME_WIN.activeSelf = False", log);
		Assert.Contains("quit", log);
	}

	[Fact]
	public void LevelPickersShowLockAndMedalAndLaunchTheOpenLevel()
	{
		Scene.Start();
		// PLACE1 is set after the pickers exist and is read on the next frame, so L1 shows MESTO2
		// for place 2.
		Menu("add L1 Image LEVEL_ID\nset L1.LEVEL_ID.ID 1\nadd L2 Image LEVEL_ID\nset L2.LEVEL_ID.ID 2");
		PlayerPrefs.SetInt("PLACE1", 2);
		// Locked level 2 logs the [9, 5] vibration with CLOSED_SND right after it. Level 1 loads
		// scene 2 with PARKOVKA_LEVEL_ID 1, and the appended MENU rebuilds a menu in that same
		// run.
		var log = Run("frames 1\nget L1.LEVEL_ID.MESTO_IMG.sprite\ncall L2.LEVEL_ID.SELECT_LEVEL\ncall Menu.MENU_MANAGER._SELECT_RALLY_2_LEVELS\n"
			+ "get Menu.MENU_MANAGER.RALLY_CLOSED.activeSelf\ncall L1.LEVEL_ID.SELECT_LEVEL\nframes 1\nget GAME_MANAGER.PARKOVKA_LEVEL_ID\nget MENU_MANAGER.loading___\n"
			+ MENU + "get Menu.MENU_MANAGER.MAIN_MENU_WIN.activeSelf");
		Assert.Contains("L1.LEVEL_ID.MESTO_IMG.sprite = MESTO2 (Sprite)", log);
		int buzz = log.IndexOf("android getSystemService:vibrator.vibrate([9, 5], 0)");
		Assert.Equal("sound CLOSED_SND", log[buzz + 1]);
		Assert.Contains("Menu.MENU_MANAGER.RALLY_CLOSED.activeSelf = True", log);
		Assert.Contains("scene 2 loaded", log);
		Assert.Contains("GAME_MANAGER.PARKOVKA_LEVEL_ID = 1", log);
		Assert.Contains("MENU_MANAGER.loading___ = 0", log);
		Assert.Contains("Menu.MENU_MANAGER.MAIN_MENU_WIN.activeSelf = True", log);
	}

	[Fact]
	public void TheVibrationTestScreenVibratesOnFirstUseAndCancelsAfterTheTime()
	{
		Scene.Start();
		// With the static vibrator cleared, the test screen's first use has to set one up before
		// vibrating.
		NoVibrator();
		// The host's click makes the GUI button drawn with exactly this label return true once;
		// within 20 frames [6, 20] is vibrated and later cancelled.
		var log = Menu("add Test TestIntenseVibration\nclick Vibrate 200ms (Intensity: 3)\nframes 20");
		int buzz = log.IndexOf("android getSystemService:vibrator.vibrate([6, 20], 0)");
		Assert.True(buzz > 0);
		Assert.Contains("android getSystemService:vibrator.cancel()", log.Skip(buzz));
	}

	[Fact]
	public void TurningVibrationOnFromOffVibrates()
	{
		Launched();
		NoVibrator();
		// Set after Launched, so the menu starts with vibration off and turning it on is a real
		// change: it vibrates and saves 1.
		PlayerPrefs.SetInt("VIBRATOR", 0);
		var log = Menu("call Menu.MENU_MANAGER._SET_VIBRATION_ON");
		Assert.Contains(log, l => l.StartsWith("android getSystemService:vibrator.vibrate([100, 100"));
		Assert.Equal(1, PlayerPrefs.GetInt("VIBRATOR"));
	}
}
