// Stand-in for the car controller's sibling scripts (the on-screen pedals, the mobile buttons'
// holder, the dashboard, wheel, AI, audio-source and terrain helpers, the camera manager's
// statics): only the members the controller and the game call, written from those calls.
using UnityEngine;

/// <summary>A UI pedal or arrow: while pressing, input rises toward 1; let go, back to 0.</summary>
public class RCCUIController : MonoBehaviour
{
	public float input;
	public bool pressing;
	float sensitivity = 5f;
	float gravity = 5f;

	void Update()
	{
		input = Mathf.MoveTowards(input, pressing ? 1f : 0f, Time.deltaTime * (pressing ? sensitivity : gravity));
	}
}

/// <summary>The same pedal for the other UI kit.</summary>
public class RCCNGUIController : RCCUIController { }

/// <summary>Holds the mobile buttons the controller finds at start.</summary>
public class RCCMobileButtons : MonoBehaviour
{
	public GameObject gasButton;
	public GameObject brakeButton;
	public GameObject leftButton;
	public GameObject rightButton;
	public GameObject handbrakeButton;
	public GameObject boostButton;
	public GameObject steeringWheel;
}

/// <summary>The dashboard: the controller writes its readings here and takes its needles.</summary>
public class RCCDashboardInputs : MonoBehaviour
{
	public GameObject RPMNeedleNGUI;
	public GameObject KMHNeedleNGUI;
	public RectTransform RPMNeedleUI;
	public RectTransform KMHNeedleUI;
	public float RPM;
	public float KMH;
	public int Gear;
	public bool NGear;
	public bool ABS;
	public bool ESP;
	public bool Park;
	public bool Headlights;

	/// <summary>Finds the needles among the dashboard's children by name, where not set.</summary>
	public void GetNeedles()
	{
		foreach (RectTransform t in GetComponentsInChildren<RectTransform>())
		{
			if (!RPMNeedleUI && t.name == "RPMNeedle") RPMNeedleUI = t;
			if (!KMHNeedleUI && t.name == "KMHNeedle") KMHNeedleUI = t;
		}
	}
}

public class RCCWheelCollider : MonoBehaviour { }
public class RCCAICarController : MonoBehaviour { }
public class RCCAICarController3 : MonoBehaviour { }

/// <summary>The camera manager's shared damage flags, which the controller sets and reads.</summary>
public class RCCCamManager : MonoBehaviour
{
	public static int DEFORM;
	public static int DEFORM2;
	public static int DEFORM3;
}

public static class RCCCreateAudioSource
{
	/// <summary>A child object named audioName on go, with an AudioSource set as the arguments
	/// say; played at once when playNow, and removed after its clip when destroyAfterFinished.</summary>
	public static AudioSource NewAudioSource(GameObject go, string audioName, float minDistance, float maxDistance, float volume, AudioClip audioClip, bool loop, bool playNow, bool destroyAfterFinished)
	{
		GameObject child = new GameObject(audioName);
		child.transform.SetParent(go.transform, false);
		child.transform.localPosition = Vector3.zero;
		AudioSource source = child.AddComponent<AudioSource>();
		source.minDistance = minDistance;
		source.maxDistance = maxDistance;
		source.volume = volume;
		source.clip = audioClip;
		source.loop = loop;
		source.spatialBlend = 1f;
		if (playNow) source.Play();
		if (destroyAfterFinished) Object.Destroy(child, audioClip ? audioClip.length : 0f);
		return source;
	}
}

public static class TerrainSurface
{
	/// <summary>The weight of each splat layer at a point. The stand-in's terrain has no splat
	/// layers, so every weight is 0.</summary>
	public static float[] GetTextureMix(Vector3 worldPos)
	{
		return new float[8];
	}
}
