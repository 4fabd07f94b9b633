using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

public class DrivingTests
{
	/// <summary>The camera with its vignette and the game manager, as a game scene holds them.</summary>
	const string SCENE = @"add Cam Camera AudioListener UnityStandardAssets.ImageEffects.VignetteAndChromaticAberration
tag Cam MainCamera
add GM GAME_MANAGER
set GM.GAME_MANAGER.EFFFECT1 Cam
call PARKOVKA_WIN.GameObject.SetActive false
call PARKOVKA_FALIE.GameObject.SetActive false
";

	/// <summary>The car tagged PLAYER on four wheels on the ground, with its UI pedals (Gas, Brake,
	/// Nitro).</summary>
	internal static readonly string CAR = @"add FL WheelCollider
add FR WheelCollider
add RL WheelCollider
add RR WheelCollider
add Car Rigidbody RCCCarControllerV2
tag Car PLAYER
set Car.RCCCarControllerV2.FrontLeftWheelCollider FL
set Car.RCCCarControllerV2.FrontRightWheelCollider FR
set Car.RCCCarControllerV2.RearLeftWheelCollider RL
set Car.RCCCarControllerV2.RearRightWheelCollider RR
add Gas RCCUIController
add Brake RCCUIController
add Nitro RCCUIController
set Car.RCCCarControllerV2.gasPedalUI Gas
set Car.RCCCarControllerV2.brakePedalUI Brake
set Car.RCCCarControllerV2.boostUI Nitro
add Ground BoxCollider
" + string.Concat(new[] { "FL", "FR", "RL", "RR" }.Select(w => "call " + w + ".Transform.SetParent Car\nset " + w + ".WheelCollider.hit.collider Ground\n"));

	/// <summary>A new run (a first launch, or one on the saved prefs) that starts with those
	/// commands (a scene), then the car with its wheels under it on the ground, and no state left
	/// from other runs that stops a car (water, police, a mission, a book).</summary>
	internal static string Fresh(string start, bool firstLaunch = true)
	{
		Scene.Start(firstLaunch);
		RCCCarControllerV2.IN_WATER = 0;
		WATER_CONTROL.WATER_FALIED = 0;
		POLICE_UI.fill = 0;
		MISSION_MANAGER.BUSY_NOW = 0;
		LOCATION_MANAGER.CURRENT_MAP = 0;
		return start + SCENE + CAR;
	}

	/// <summary>The body moving forward at that speed, its wheels turning to match.</summary>
	internal static string Speed(float kmh)
	{
		string rpm = (kmh * 2.625f / 0.5f).ToString(CultureInfo.InvariantCulture);
		return "set Car.Rigidbody.velocity 0,0," + (kmh / 3.6f).ToString(CultureInfo.InvariantCulture) + "\n"
			+ string.Concat(new[] { "FL", "FR", "RL", "RR" }.Select(w => "set " + w + ".WheelCollider.rpm " + rpm + "\n"));
	}

	internal static float Get(List<string> log, string path)
	{
		string line = log.Last(l => l.StartsWith(path + " = "));
		return float.Parse(line.Substring(path.Length + 3).Trim('[', '(', ')', ']').Split(',').Last(), CultureInfo.InvariantCulture);
	}

	[Fact]
	public void PedalTiltUpgradeAndBoostDriveTheCarItsGearsNeedleAndDamage()
	{
		string scene = Fresh("load 1\n");
		foreach (var (key, value) in new[] { ("CONTROL", 2), ("TILT", 2), ("ENGINE", 9), ("STEER", 9), ("MAX_SPEED", 0), ("ZADANIE_6", 1), ("DEFORM", 1) })
			PlayerPrefs.SetInt(key, value);
		var log = Scene.Run(scene + @"add Speedo DASH
add Boost BOOST_BUTTON Button Image
add Body MeshFilter
call Body.Transform.SetParent Car
fill Body.MeshFilter.mesh.vertices 1
add Wall BoxCollider
set Wall.Transform.position 0,0,3
add Rim WHEEL_STEERING
set Rim.Transform.localEulerAngles 0,30,0
call GM.GAME_MANAGER.CLOSE_SMS
set Input.acceleration 0.5,0,0
frames 3
get FL.WheelCollider.steerAngle
get Rim.Transform.localEulerAngles
set Gas.RCCUIController.pressing true
set Input.acceleration 0.25,0,0
" + Speed(90) + @"frames 120
get Car.RCCCarControllerV2.engineTorque
get Car.RCCCarControllerV2.currentGear
get RL.WheelCollider.motorTorque
get FL.WheelCollider.steerAngle
get Speedo.Transform.localEulerAngles
set Nitro.RCCUIController.pressing true
frames 15
get Car.RCCCarControllerV2.boostInput
collide Car Wall 30
get Body.MeshFilter.mesh.vertices");
		Scene.Clean(log);
		Assert.Equal("FL.WheelCollider.steerAngle = 55", log.First(l => l.StartsWith("FL.WheelCollider.steerAngle")));
		Assert.Contains("Rim.Transform.localEulerAngles = (0.00, 30.00, 0.00)", log);
		Assert.Equal(4600, Get(log, "Car.RCCCarControllerV2.engineTorque"));
		Assert.Equal(3, Get(log, "Car.RCCCarControllerV2.currentGear"));
		Assert.InRange(Get(log, "RL.WheelCollider.motorTorque"), 2550, 3050);
		Assert.Equal(14, Get(log, "FL.WheelCollider.steerAngle"));
		Assert.InRange(Get(log, "Speedo.Transform.localEulerAngles"), 17, 19.5f);
		Assert.Equal(6, Get(log, "Car.RCCCarControllerV2.boostInput"));
		Assert.Equal(0.5f, Get(log, "Body.MeshFilter.mesh.vertices"), 3);
	}
}
