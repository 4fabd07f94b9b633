/*
 * Plays each game mode to a result. Most runs pick a level in the menu, then Fresh appends the
 * game scene and car, and helpers add the mode's level objects. GO holds the gas and Speed sets
 * the car moving, while trigger and collide commands stand for checkpoints, boxes and walls. Fresh
 * calls Scene.Start while the command string is being built, so each string is built right before
 * its own Scene.Run. Checks read the log, statics and PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static DrivingTests;

public class ModeTests
{
	/// <summary>The menu with the mode's level picker (LEVEL_ID, RACING_ID1…) for level ID, pressed:
	/// the mode's scene loads at the end of the next frame.</summary>
	static string Pick(string picker, int id)
	{
		// The picker's ID is set before its first frame, and a frame passes before SELECT_LEVEL is
		// called.
		return MenuTests.MENU + "add Pick Image " + picker + "\nset Pick." + picker + ".ID " + id + "\nframes 1\ncall Pick." + picker + ".SELECT_LEVEL\nframes 1\n";
	}

	/// <summary>The level object that the mode's script switches on, holding a label named "1"
	/// with the level's medal limits as the Inspector gives them.</summary>
	static string Limits(string level, int gold, int silver, int bronze)
	{
		// The level is switched off before parkovka_set_time is added, so that script waits until
		// the mode switches the level on; the parking test expects the label to show the gold
		// limit, 20.
		return "add 1\ncall 1.Transform.SetParent " + level + "\ncall " + level + ".GameObject.SetActive false\ncall 1.GameObject.AddComponent Text\ncall 1.GameObject.AddComponent parkovka_set_time\n"
			+ "set 1.parkovka_set_time.PARKOVKA_1_TIME " + gold + "\nset 1.parkovka_set_time.PARKOVKA_2_TIME " + silver + "\nset 1.parkovka_set_time.PARKOVKA_3_TIME " + bronze + "\n";
	}

	/// <summary>A script whose Awake reads an array: added to an inactive object, its array filled,
	/// then woken.</summary>
	static string Picker(string name, string type, string field, int count)
	{
		// Filling LEVELS or POSITIONS with one element gives the object that the callers then name
		// LEVELS0 or POSITIONS0.
		return "add " + name + "\ncall " + name + ".GameObject.SetActive false\ncall " + name + ".GameObject.AddComponent " + type
			+ "\nfill " + name + "." + type + "." + field + " " + count + "\n";
	}

	/// <summary>The first parking level picked in the menu, with its medal limits, its timer and
	/// its parking box.</summary>
	static string Parking(int gold, int silver, int bronze)
	{
		return Fresh(Pick("LEVEL_ID", 1)) + Picker("Levels", "SLECT_PARKOVKA_LEVEL", "LEVELS", 1) + Limits("LEVELS0", gold, silver, bronze)
			+ "call Levels.GameObject.SetActive true\nadd Timer TIMER Text\nadd Box finish_check\n";
	}

	/// <summary>
	/// Closes the message window, lets 220 frames pass, then holds the gas pedal.
	/// </summary>
	const string GO = "call GM.GAME_MANAGER.CLOSE_SMS\nframes 220\nset Gas.RCCUIController.pressing true\n";

	[Fact]
	public void ParkingStopInTheBoxGivesAMedalUnlocksTheNextLevelAndAddsProgress()
	{
		// At 18 km/h a stay in the box gives no finish. Only after the gas is released and the
		// speed is 0 does the next stay log FINISH, and only once.
		var log = Scene.Run(Parking(20, 30, 40) + "get 1.Text.text\n" + GO + Speed(18)
			+ "frames 60\ntrigger stay Box Car\nset Gas.RCCUIController.pressing false\n" + Speed(0) + "frames 5\ntrigger stay Box Car\nframes 2\nget TIMER.sec");
		Scene.Clean(log);
		Assert.Single(log, "FINISH");
		Assert.Contains("1.Text.text = 20", log);
		Assert.InRange(Get(log, "TIMER.sec"), 1, 1.2f);
		// A time under the gold limit gives place 1. LEVEL2 reads 0 against a default of 1, which
		// shows the key was written, and progress rises to 0.373.
		Assert.Equal(1, PlayerPrefs.GetInt("PLACE1"));
		Assert.Equal(0, PlayerPrefs.GetInt("LEVEL2", 1));
		Assert.Equal(0.373f, PlayerPrefs.GetFloat("PROGRESS"));
		Assert.True(GameObject.Find("PARKOVKA_WIN").activeSelf);
	}

	[Fact]
	public void RaceStartsOnItsPositionAndItsLastCheckpointFinishesIntoAMedal()
	{
		// Built anew per call, so Fresh restarts each run. Gold sets the first limit, silver is 20
		// and bronze 30, and firstLaunch false keeps the prefs file from the earlier race.
		System.Func<int, bool, string> race = (gold, firstLaunch) => Fresh(Pick("RACING_ID1", 1), firstLaunch) + Picker("Race", "RACING_MODE", "LEVELS", 1) + Limits("LEVELS0", gold, 20, 30) + "fill Race.RACING_MODE.POSITIONS 1\n"
			+ "set Race.RACING_MODE.PLAYER_CAR Car\nset POSITIONS0.Transform.localPosition 5,0,100\ncall Race.GameObject.SetActive true\nget Car.Transform.position\n"
			+ "add Count checkpoint_control Text\nset Count.checkpoint_control.ALL_CHECKOINTS 2\nadd Cp1 checkpoint\nadd Cp2 checkpoint\nadd Timer TIMER Text\n"
			+ GO + Speed(72) + "frames 300\ntrigger enter Cp1 Car\nframes 60\nget Count.Text.text\ntrigger enter Cp2 Car\nframes 2\nget TIMER.sec";
		var log = Scene.Run(race(0, true));
		Scene.Clean(log);
		// Activating RACING_MODE places the car at POSITIONS0, (5, 0, 100).
		Assert.Contains("Car.Transform.position = (5.00, 0.00, 100.00)", log);
		Assert.Contains("Count.Text.text = 1/2", log);
		Assert.InRange(Get(log, "TIMER.sec"), 5, 10);
		Assert.Equal(1, PlayerPrefs.GetInt("PLACE_RACE1"));
		Assert.Equal(0, PlayerPrefs.GetInt("RACE2", 1));
		Assert.Equal(0.373f, PlayerPrefs.GetFloat("PROGRESS"));
		Assert.Equal(2, GAME_MANAGER.RACING_FINISH);

		// A replay of the won race that finishes only in the second-tier time keeps the first place.
		Scene.Clean(Scene.Run(race(-10, false)));
		// A limit of -10 seconds cannot be met, which is what pushes the finish to the second
		// tier.
		Assert.True(GameObject.Find("PARKOVKA_2_ST").activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("PLACE_RACE1"));
	}

	[Fact]
	public void DriftScoreGrowsWithItsMultiplierAndTargetsIsLostInACrashAndIsGradedWhenTheTimeRunsOut()
	{
		var log = Scene.Run(Fresh(Pick("DRIFT_ID", 1)) + "fill Car.RCCCarControllerV2.crashClips 1\nadd Targets drift_set_time Text\nadd Timer TIMER2 Text\n"
			+ "add Score DRIFT_SCORES Text\nadd Gate checkpoint1\nadd Wall BoxCollider\n" + GO + Speed(72)
			+ "set RL.WheelCollider.hit.sidewaysSlip 0.9\nset RR.WheelCollider.hit.sidewaysSlip 0.9\nframes 120\nget DRIFT_SCORES.score\n"
			+ "trigger enter Gate Car\nget DRIFT_SCORES.score\nframes 300\nget Score.Text.text\ncollide Car Wall 20\nframes 1\nget DRIFT_SCORES.score\n"
			+ "frames 3400\nget TIMER2.sec\nget DRIFT_SCORES.TOTAL_score\nframes 120\nget DRIFT_SCORES.TOTAL_score");
		Scene.Clean(log);
		// Both rear wheels slipping at 0.9 for 120 frames score 69, and passing the gate doubles
		// it to 138; the crash into the wall then drops the score to 0.
		Assert.Contains("DRIFT_SCORES.score = 69", log);
		Assert.Contains("DRIFT_SCORES.score = 138", log);
		Assert.Contains("Score.Text.text = 454 x 3", log);
		Assert.Contains("DRIFT_SCORES.score = 0", log);
		Assert.Contains("TIMER2.sec = 0", log);
		// Once TIMER2 reaches 0 the total is graded and stops growing: 120 frames later it reads
		// the same.
		var totals = log.Where(l => l.StartsWith("DRIFT_SCORES.TOTAL_score")).ToList();
		Assert.Equal(totals[0], totals[1]);
		Assert.Equal(1, PlayerPrefs.GetInt("DRIFT_PLACE1"));
		Assert.Equal(0, PlayerPrefs.GetInt("DRIFT2", 1));
	}

	[Fact]
	public void DragInManualGearsWithBoostAndWeatherFinishesIntoAMedalAndTheDragKeys()
	{
		var log = Scene.Run(Fresh(Pick("DRAG_ID", 1)) + Picker("Levels", "SELECT_DRAG_LEVEL", "LEVELS", 1) + "call Levels.GameObject.SetActive true\n"
			+ "add Targets drag_set_time Text\nadd Timer TIMER3 Text\nadd Heat PEREGREV\nadd Weather DRAG_WEATHER\nadd Boost BOOST_BUTTON Button Image\nadd Finish finish_check2\n"
			+ GO + Speed(36) + "frames 30\nget Car.RCCCarControllerV2.currentGear\ncall Car.RCCCarControllerV2.SHIFT_UP\nset Nitro.RCCUIController.pressing true\n"
			+ "frames 30\nget Car.RCCCarControllerV2.currentGear\nget Car.RCCCarControllerV2.boostInput\nget BOOST_BUTTON.BOOST_FILL\ntrigger stay Finish Car\nframes 2\nget TIMER3.sec");
		Scene.Clean(log);
		Assert.Equal(GAME_MANAGER.DRAG_TORQUE, Object.FindObjectOfType<RCCCarControllerV2>().engineTorque);
		// 37 is the length of "Car.RCCCarControllerV2.currentGear = ". Gear 0 at 36 km/h is still
		// 0 after 30 frames and becomes 1 through SHIFT_UP.
		Assert.Equal(new[] { 0f, 1f }, log.Where(l => l.StartsWith("Car.RCCCarControllerV2.currentGear")).Select(l => float.Parse(l.Substring(37))));
		// Boost input reads 6 while nitro is held, and 30 frames of it leave BOOST_FILL between
		// 0.8 and 0.95.
		Assert.Equal(6, Get(log, "Car.RCCCarControllerV2.boostInput"));
		Assert.InRange(Get(log, "BOOST_BUTTON.BOOST_FILL"), 0.8f, 0.95f);
		// Either weather may come: rain effects exist exactly when the skybox is RAIN.
		Assert.Equal(GameObject.Find("RAIN_FX") != null, RenderSettings.skybox.name == "RAIN");
		// Drag level 1's gold limit is 50, and a finish time between 1 and 50 takes place 1.
		Assert.Equal(50, GAME_MANAGER.PARKOVKA_1_TIME_);
		Assert.InRange(Get(log, "TIMER3.sec"), 1, 50);
		Assert.Equal(1, PlayerPrefs.GetInt("DRAG_PLACE1"));
		Assert.Equal(0, PlayerPrefs.GetInt("DRAG2", 1));
	}

	[Fact]
	public void RallyLastCheckpointFinishesIntoAMedalAndTheRallyKeys()
	{
		var log = Scene.Run(Fresh(Pick("RALLY_ID", 1)) + Picker("Rally", "RALLY_MODE", "LEVELS", 1) + "fill Rally.RALLY_MODE.POSITIONS 1\n"
			+ "set Rally.RALLY_MODE.PLAYER_CAR Car\ncall Rally.GameObject.SetActive true\nadd Targets RALLY_SET_TIME Text\n"
			+ "add Count checkpoint_control Text\nset Count.checkpoint_control.ALL_CHECKOINTS 2\nadd Cp1 checkpoint_rally\nadd Cp2 checkpoint_rally\nadd Timer TIMER Text\n"
			+ GO + Speed(72) + "frames 300\ntrigger enter Cp1 Car\nframes 60\ntrigger enter Cp2 Car\nframes 2\nget TIMER.sec\nget Count.Text.text");
		Scene.Clean(log);
		Assert.Contains("Count.Text.text = 2/2", log);
		Assert.InRange(Get(log, "TIMER.sec"), 5, 190);
		// Rally level 1's gold limit is 190, so a finish between 5 and 190 seconds takes place 1
		// and RALLY_FINISH becomes 2.
		Assert.Equal(190, GAME_MANAGER.PARKOVKA_1_TIME_);
		Assert.Equal(1, PlayerPrefs.GetInt("RALLY_PLACE_RACE1"));
		Assert.Equal(0, PlayerPrefs.GetInt("RALLY_RACE2", 1));
		Assert.Equal(2, GAME_MANAGER.RALLY_FINISH);
	}

	[Fact]
	public void AFailZoneASlowParkingAnOverheatOrALateRallyIsShownAsAFailure()
	{
		// Hitting a check_falied wall on the way makes the later stop in the box a failure: FALIED
		// is logged and FINISH never is.
		var log = Scene.Run(Parking(20, 30, 40) + "add Wall check_falied\n" + GO + Speed(18) + "frames 30\ntrigger enter Wall Car\n" + Speed(0)
			+ "frames 30\ntrigger stay Box Car\nframes 2");
		Scene.Clean(log);
		Assert.Contains("FALIED", log);
		Assert.DoesNotContain("FINISH", log);
		Assert.True(GameObject.Find("PARKOVKA_FALIE").activeSelf);

		// Limits of 1 second against 720 frames of driving: the stop at 11 to 13 seconds fails,
		// and PLACE1 stays 0.
		log = Scene.Run(Parking(1, 1, 1) + GO + Speed(18) + "frames 720\n" + Speed(0)
			+ "frames 5\ntrigger stay Box Car\nframes 2\nget TIMER.sec");
		Scene.Clean(log);
		Assert.InRange(Get(log, "TIMER.sec"), 11, 13);
		Assert.True(GameObject.Find("PARKOVKA_FALIE").activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("PLACE1"));

		// A drag run at 38 km/h with the dashboard and PEREGREV lasts 600 frames and ends in the
		// failure window without any finish trigger.
		log = Scene.Run(Fresh(Pick("DRAG_ID", 1)) + "set Car.RCCCarControllerV2.dashBoard true\nadd Dash RCCDashboardInputs\nadd Heat PEREGREV\n"
			+ GO + Speed(38) + "frames 600");
		Scene.Clean(log);
		Assert.True(GameObject.Find("PARKOVKA_FALIE").activeSelf);

		// 12700 frames pass before the only checkpoint, so the rally ends as a failure and no
		// place is saved.
		log = Scene.Run(Fresh(Pick("RALLY_ID", 1)) + "add Targets RALLY_SET_TIME Text\nadd Count checkpoint_control Text\nset Count.checkpoint_control.ALL_CHECKOINTS 1\n"
			+ "add Cp1 checkpoint_rally\nadd Timer TIMER Text\n" + GO + Speed(72) + "frames 12700\ntrigger enter Cp1 Car\nframes 2");
		Scene.Clean(log);
		Assert.True(GameObject.Find("PARKOVKA_FALIE").activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("RALLY_PLACE_RACE1"));
	}

	[Fact]
	public void ASlowDriftThroughAGateOrAFreeDriftEarnsNothing()
	{
		// At 40 km/h with one rear wheel slipping, passing the gate leaves the score's alpha at 0.
		var log = Scene.Run(Fresh(Pick("DRIFT_ID", 1)) + "add Score DRIFT_SCORES Text\nadd Gate checkpoint1\n" + GO + Speed(40)
			+ "set RL.WheelCollider.hit.sidewaysSlip 0.9\nframes 60\ntrigger enter Gate Car\nframes 1\nget DRIFT_SCORES.ALPHA");
		Scene.Clean(log);
		Assert.Equal(0, Get(log, "DRIFT_SCORES.ALPHA"));

		// Free drift from the menu: TIMER_KILLER, woken after OBJK is set, removes the Timer
		// object, and the score grows with no win window and no saved place.
		log = Scene.Run(Fresh(MenuTests.MENU + "call Menu.MENU_MANAGER.DRIFTING_FREE_MODE\nframes 1\n") + "add Timer TIMER2 Text\nadd Killer\ncall Killer.GameObject.SetActive false\n"
			+ "call Killer.GameObject.AddComponent TIMER_KILLER\nset Killer.TIMER_KILLER.OBJK Timer\ncall Killer.GameObject.SetActive true\nadd Score DRIFT_SCORES Text\nframes 220\nset Gas.RCCUIController.pressing true\n" + Speed(72)
			+ "set RL.WheelCollider.hit.sidewaysSlip 0.9\nset RR.WheelCollider.hit.sidewaysSlip 0.9\nframes 300\nget DRIFT_SCORES.score");
		Scene.Clean(log);
		Assert.True(Get(log, "DRIFT_SCORES.score") > 0);
		Assert.Null(GameObject.Find("Timer"));
		Assert.False(GameObject.Find("PARKOVKA_WIN"));
		Assert.Equal(0, PlayerPrefs.GetInt("DRIFT_PLACE1"));
	}
}
