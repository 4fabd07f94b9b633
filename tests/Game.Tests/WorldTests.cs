/*
 * Runs whole scenes from a text script passed to Scene.Run, made of add, tag, set, call, trigger,
 * input, frames and get commands, and checks the logged get lines and saved PlayerPrefs values.
 * Each test calls Scene.Start, joins shared script fragments (camera, car, police setup, speeding
 * sequence) into one script, and passes the log to Scene.Clean. Fragments are joined by string
 * concatenation, so their order in the string is the order in which objects are made and calls are
 * run. Dispose sets the shared statics back to zero so that one test's scene does not leak into
 * the next.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The class is disposable so that xUnit calls Dispose after each test and the static reset runs
/// even when an assertion fails.
/// </summary>
public class WorldTests : System.IDisposable
{
	// Statics these scenes leave set that other scenes read: speed, a drowning, a book pause, an arrest, the map.
	public void Dispose()
	{
		// In a chained assignment the rightmost field gets 0, and each field to its left takes
		// that same value in turn.
		RCCCarControllerV2.my_speed = RCCCarControllerV2.my_rpm = POLICE_UI.fill = 0;
		WATER_CONTROL.WATER_FALIED = BOOK.BOOK_PICKUP = POLICE_CONTROL.WANTED = LOCATION_MANAGER.CURRENT_MAP = MENU_MANAGER.WEATHER = 0;
	}

	// Free ride (scene 1): the main camera; the player's car is a Rigidbody, enough for triggers.
	static string Cam(string more = "") { return "add Cam Camera AudioListener AudioSource" + more + "\ntag Cam MainCamera\n"; }
	/// <summary>
	/// Scene index 1 is the free-ride scene.
	/// </summary>
	const string LOAD = "load 1\n";
	/// <summary>
	/// A camera with no car, for tests that need no player vehicle.
	/// </summary>
	static readonly string SCENE = LOAD + Cam();
	/// <summary>
	/// A bare car with only a Rigidbody and the PLAYER tag, used where no car controller is read.
	/// </summary>
	const string CAR = "add Car Rigidbody\ntag Car PLAYER\n";
	// A scene where the player's car drives: the camera has the vignette that the car controller reads.
	static readonly string DRIVING = LOAD + Cam(" UnityStandardAssets.ImageEffects.VignetteAndChromaticAberration") + DrivingTests.CAR;

	[Fact]
	public void FreeRideBuildsTheChosenMapWeatherAndWorld()
	{
		// The map's manager wakes before the car's spawn script, as a scene may order them.
		Scene.Start();
		// MAP and ANIMALS are set to 1 and DISTANCE to 2 before the run, so they are already saved
		// when the scene starts.
		foreach (string k in new[] { "MAP", "ANIMALS", "DISTANCE" }) PlayerPrefs.SetInt(k, k == "DISTANCE" ? 2 : 1);
		// Car and Loc are inactive while their components are added, and Loc is activated before
		// Car, so LOCATION_MANAGER wakes before FREEMODE_CAR_POS. seed 5 fixes the random values.
		// Moving the car to 2300,9,180 and then waiting 25 frames is expected to show FALIED2.
		var log = Scene.Run(DRIVING + "set MENU_MANAGER.WEATHER 2\nseed 5\nadd Land Terrain\ncall Car.GameObject.SetActive false\ncall Car.GameObject.AddComponent FREEMODE_CAR_POS\ncall Car.GameObject.AddComponent WATER_CONTROL\n" +
			"add Loc\ncall Loc.GameObject.SetActive false\ncall Loc.GameObject.AddComponent LOCATION_MANAGER\nset Loc.LOCATION_MANAGER.POSITION_SCRIPT Car\nset Loc.LOCATION_MANAGER.CAR Car\ncall Loc.GameObject.SetActive true\ncall Car.GameObject.SetActive true\n" +
			"add Weather WEATHER_CONTROL\nadd GM GAME_MANAGER\nadd Dirt DIRT_ZONE\nadd Cow WanderBehavior ANIMAL_CONTROL\nadd Traffic TRAFFIC\nframes 3\n" +
			"get Car.Transform.position\nget Cam.Camera.farClipPlane\nget Cam.AudioSource.clip\n" +
			DrivingTests.Speed(20) + "frames 1\ntrigger stay Dirt Car\nframes 25\nget DIRT_FX1.ParticleEmitter.emit\n" +
			"set Car.Transform.position 2300,9,180\nframes 25\nget GM.GAME_MANAGER.FALIED2.activeSelf\nframes 120\nget Cow.WanderBehavior.enabled");
		Scene.Clean(log);
		// The chosen map must be instantiated, and the objects of the other map must be gone.
		Assert.True(GameObject.Find("NEW_MAP(Clone)") && !GameObject.Find("OLD_MAP") && !GameObject.Find("OBJ1"));
		// The spawn point that the test expects for MAP 1.
		Assert.Contains("Car.Transform.position = (3078.00, 23.00, 1508.00)", log);
		// The far clip plane that the test expects once the world is built with DISTANCE set to 2.
		Assert.Contains("Cam.Camera.farClipPlane = 220", log);
		Assert.Contains("Cam.AudioSource.clip = RAIN_AMB (AudioClip)", log);
		Assert.Contains("DIRT_FX1.ParticleEmitter.emit = True", log);
		Assert.Contains("GM.GAME_MANAGER.FALIED2.activeSelf = True", log);
		Assert.Contains("Cow.WanderBehavior.enabled = True", log);
	}

	[Fact]
	public void BillboardPickupsCompleteTheStoryMissionAndSaveIt()
	{
		Scene.Start();
		// Deactivates eight ZADANIE objects, leaving the 6_1 stage for the manager to activate.
		string off = string.Concat(new[] { "1", "2", "2_1", "3_1", "3_2", "4_1", "4_2", "5_1" }.Select(s => "call ZADANIE_" + s + ".GameObject.SetActive false\n"));
		// Twenty signs, each added and entered by the car once; twenty pickups are expected to
		// fill the bar to 1.
		string signs = string.Concat(Enumerable.Range(0, 20).Select(i => "add Sign" + i + " DESTROY_3\ntrigger enter Sign" + i + " Car\n"));
		// The other manager's finish zone leaves its own flag set; this manager's stage must not mind.
		var log = Scene.Run(SCENE + CAR + "add M MISSION_MANAGER2\nadd Bar BILLLBOARDS Image\n" + off + "add Finish finish_check1\nframes 1\n" +
			"trigger stay Finish Car\ncall M.MISSION_MANAGER2.ACTIVE_ZADANIE_6_1\n" + signs + "frames 1\nget Bar.Image.fillAmount\nframes 50\n" +
			"get M.MISSION_MANAGER2.ZADANIE_6_1.activeSelf\ncall M.MISSION_MANAGER2.CLOSE_ZADANIE_6_2\n" +
			"add Drop finish_check3\ntrigger stay Drop Car\ntrigger stay Drop Car\nframes 1\nget ACCESORIES2.boxes3");
		Scene.Clean(log);
		Assert.Contains("Bar.Image.fillAmount = 1", log);
		Assert.Contains("M.MISSION_MANAGER2.ZADANIE_6_1.activeSelf = False", log);
		// The finished mission must be written to PlayerPrefs, not just shown.
		Assert.Equal(1, PlayerPrefs.GetInt("_ZADANIE_6"));
		// An exact float comparison, so the saved progress must be exactly 0.373.
		Assert.Equal(0.373f, PlayerPrefs.GetFloat("PROGRESS"));
		// A drop-off point counts once, though the car touches it twice before it goes.
		Assert.Contains("ACCESORIES2.boxes3 = 0.25", log);
		Assert.False(GameObject.Find("Drop"));
	}

	// The police car: its own car controller (switched on in a chase) with a wheel, and POLICE_CONTROL's car.
	static readonly string POLICE = DRIVING + "add PC POLICE_CONTROL\nadd Bar POLICE_UI Image\nadd Police POLICE_AI RCCCarControllerV2\nadd Wheel WheelCollider\n" +
		"call Wheel.Transform.SetParent Police\nset Police.POLICE_AI.AI Police\nset PC.POLICE_CONTROL.CAR Police\ncall COMPLETE_IMG.GameObject.SetActive false\n" +
		"set Police.Transform.position 0,0,10\n";
	/// <summary>
	/// One frame, a burst to speed 120 while the car stays in the police trigger, then a drop to
	/// 10, so the car is slow near the police for the rest of the run.
	/// </summary>
	static readonly string SPEEDING = "frames 1\n" + DrivingTests.Speed(120) + "frames 1\ntrigger stay Police Car\n" + DrivingTests.Speed(10);

	[Fact]
	public void SpeedingStartsAChaseAndEscapingLeavesTheCarWanted()
	{
		Scene.Start();
		// Moving the police car to z 200 takes it away from the car; the chase is expected to end
		// and WANTED to be set.
		var log = Scene.Run(POLICE + SPEEDING + "frames 120\nget GAME_MANAGER.CHASE\nget Bar.Image.fillAmount\n" +
			"set Police.Transform.position 0,0,200\nframes 100\nget GAME_MANAGER.CHASE\nget POLICE_CONTROL.WANTED\nget PC.POLICE_CONTROL.WANTED_IMG.activeSelf\n" +
			"frames 400\nget POLICE_CONTROL.WANTED\nget PC.POLICE_CONTROL.WANTED_IMG.activeSelf");
		Assert.Contains("GAME_MANAGER.CHASE = 1", log);
		// After 120 frames the arrest bar is expected to be about a third full.
		Assert.InRange(DrivingTests.Get(log, "Bar.Image.fillAmount"), 0.3f, 0.34f);
		Assert.Contains("GAME_MANAGER.CHASE = 0", log);
		Assert.Contains("POLICE_CONTROL.WANTED = 1", log);
		Assert.Contains("PC.POLICE_CONTROL.WANTED_IMG.activeSelf = True", log);
		// Five seconds after the escape the car is no longer wanted.
		Assert.Equal("POLICE_CONTROL.WANTED = 0", log.Last(l => l.StartsWith("POLICE_CONTROL.WANTED")));
		Assert.Equal("PC.POLICE_CONTROL.WANTED_IMG.activeSelf = False", log.Last(l => l.StartsWith("PC.POLICE_CONTROL.WANTED_IMG")));
		Scene.Clean(log);
	}

	[Fact]
	public void FullXpBarGivesALevelAndTheChosenUpgradeIsSaved()
	{
		Scene.Start();
		// Level 1 with XP at 0.98 is just under a full bar, so 240 frames of driving at speed 70
		// should reach the next level.
		PlayerPrefs.SetInt("PLAYER_LEVEL", 1);
		PlayerPrefs.SetFloat("XP", 0.98f);
		var log = Scene.Run(DRIVING + "add XP DRIVER_XP\nset Gas.RCCUIController.pressing true\n" + DrivingTests.Speed(70) + "frames 240\n" +
			"get XP.DRIVER_XP.UPGRADE_PANEL.activeSelf\ncall XP.DRIVER_XP.UPGRADE_SPEED\nget XP.DRIVER_XP.SPEED_LINE.fillAmount\nframes 120\nget XP.DRIVER_XP.UP2.interactable\n" +
			"call XP.DRIVER_XP.CLOSE_UPGARDE_PANEL\nget XP.DRIVER_XP.PLAYER_LEVEL_TEXT.text");
		Scene.Clean(log);
		Assert.Contains("XP.DRIVER_XP.UPGRADE_PANEL.activeSelf = True", log);
		Assert.Contains("XP.DRIVER_XP.SPEED_LINE.fillAmount = 0.2", log);
		Assert.Contains("XP.DRIVER_XP.UP2.interactable = False", log);
		Assert.Contains("XP.DRIVER_XP.PLAYER_LEVEL_TEXT.text = 2", log);
		// Choosing the speed upgrade saves MAX_SPEED as 1.
		Assert.Equal(1, PlayerPrefs.GetInt("MAX_SPEED"));
		Assert.Equal(2, PlayerPrefs.GetInt("PLAYER_LEVEL"));
		Assert.Equal(0.383f, PlayerPrefs.GetFloat("PROGRESS"));
	}

	[Fact]
	public void RadioTurnsOnAndStepsThroughTheStations()
	{
		Scene.Start();
		// After the radio is switched on it is expected to show DNB FM. NEXT_STATION gives ROCK
		// FM, and two PREV_STATION calls give HIT FM.
		var log = Scene.Run(SCENE + "add Radio RADIO_MANAGER\ncall Radio.RADIO_MANAGER.SWITCH_RADIO\nget Radio.RADIO_MANAGER.STATION.text\nframes 100\n" +
			"get Radio.RADIO_MANAGER.RADIO_SOURCE.activeSelf\ncall Radio.RADIO_MANAGER.NEXT_STATION\nget Radio.RADIO_MANAGER.STATION.text\n" +
			"call Radio.RADIO_MANAGER.PREV_STATION\ncall Radio.RADIO_MANAGER.PREV_STATION\nget Radio.RADIO_MANAGER.STATION.text");
		Scene.Clean(log);
		Assert.Contains("Radio.RADIO_MANAGER.STATION.text = DNB FM", log);
		Assert.Contains("Radio.RADIO_MANAGER.RADIO_SOURCE.activeSelf = True", log);
		Assert.Contains("Radio.RADIO_MANAGER.STATION.text = ROCK FM", log);
		Assert.Contains("Radio.RADIO_MANAGER.STATION.text = HIT FM", log);
	}

	[Fact]
	public void PausePhoneOffersPhotoModeQuitRestartAndMainMenu()
	{
		Scene.Start();
		// This fragment builds the game manager and hides its overlays. It is used twice, because
		// RESTART_PHONE_YES reloads the scene and the manager has to be built again.
		string gm = Cam(" look") + "set Cam.look.enabled false\nadd GM GAME_MANAGER\ncall PARKOVKA_WIN.GameObject.SetActive false\n" +
			"call PARKOVKA_FALIE.GameObject.SetActive false\ncall LAODING.GameObject.SetActive false\ncall FALIED.GameObject.SetActive false\nframes 2\n";
		var log = Scene.Run(LOAD + gm + "input key Escape up\nframes 1\nget Time.timeScale\ncall GM.GAME_MANAGER.FOTO_MODE\n" +
			"get Cam.look.enabled\ninput axis Mouse X 2\nframes 3\nget Cam.Transform.eulerAngles\ninput key Escape up\nframes 1\n" +
			"get GM.GAME_MANAGER.MENU_PHONE.activeSelf\ncall GM.GAME_MANAGER.QUIT_PHONE_YES\ncall GM.GAME_MANAGER.RESTART_PHONE_YES\nframes 1\n" + gm +
			"call GM.GAME_MANAGER.MAINMENU_PHONE_YES\nframes 1\nadd Btn engine_start Image\nset Btn.Image.fillAmount 0\ncall Btn.engine_start.START_ENGINE\n" +
			"frames 30\nget Btn.Image.fillAmount\nframes 30");
		Scene.Clean(log);
		Assert.Contains("Time.timeScale = 0", log);
		Assert.Contains("Cam.look.enabled = True", log);
		Assert.Contains("Cam.Transform.eulerAngles = (0.00, 6.00, 0.00)", log);
		Assert.Contains("GM.GAME_MANAGER.MENU_PHONE.activeSelf = True", log);
		// Skip(1) drops the first scene line, which is the initial load. The rest must be quit, a
		// reload of scene 1, and then scene 0 for the main menu, in that order.
		Assert.Equal(new[] { "quit", "scene 1 loaded", "scene 0 loaded" }, log.Where(l => l == "quit" || l.StartsWith("scene ")).Skip(1));
		// Starting from 0, the engine button is expected to fill to 0.6 after 30 frames.
		Assert.Contains("Btn.Image.fillAmount = 0.6", log);
		// After 30 more frames the button object must be gone.
		Assert.False(GameObject.Find("Btn"));
	}

	[Fact]
	public void DebugCameraFliesAndTurnsWithTheKeys()
	{
		Scene.Start();
		var log = Scene.Run("add Cam Camera TempCameraMove\ninput key w down\nframes 60\ninput key w up\ninput key d down\nframes 30\ninput key d up\n" +
			"get Cam.Transform.position\ninput key RightArrow down\nframes 60\nget Cam.Transform.eulerAngles");
		Scene.Clean(log);
		// Holding w for 60 frames and then d for 30 frames must give this exact position.
		Assert.Contains("Cam.Transform.position = (100.00, 0.00, 200.00)", log);
		// Holding RightArrow for 60 frames is expected to turn the camera to a yaw of 40.
		Assert.Contains("Cam.Transform.eulerAngles = (0.00, 40.00, 0.00)", log);
	}

	[Fact]
	public void CaughtByThePoliceTheRunEndsOnItsScreenNotAnException()
	{
		// The arrest bar fills while the car is slow and near the police car.
		Scene.Start();
		// FALIED is switched off first, so reading it as active afterwards shows that the arrest
		// turned it on. The 400 frames give the arrest bar time to fill while the car stays slow
		// beside the police car.
		var log = Scene.Run(POLICE + "add GM GAME_MANAGER\ncall FALIED.GameObject.SetActive false\n" + SPEEDING + "frames 400\n" +
			"get GM.GAME_MANAGER.FALIED.activeSelf\nget GAME_MANAGER.PARKOVKA_FALIED\nget POLICE_UI.fill");
		Assert.Contains("GM.GAME_MANAGER.FALIED.activeSelf = True", log);
		// PARKOVKA_FALIED = 1 in the log shows that the arrest reached the fail screen without an
		// exception stopping the run.
		Assert.Contains("GAME_MANAGER.PARKOVKA_FALIED = 1", log);
		Scene.Clean(log);
	}
}
