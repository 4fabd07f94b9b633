using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


public class IntenseVibration : MonoBehaviour
{
    /// <summary>
    /// Static, so it is shared by every instance but stays null until Init runs on some instance.
    /// </summary>
    private static AndroidJavaObject mJVibrator;
    private List<long[]> mPatterns = new List<long[]>();
    private float mVibrateTimeLeft;
    /// <summary> 
    /// This property is for internal access of an IntenseVibration instance generated when an IntenseVibration function
    /// is accessed without an already existing instance.
    /// </summary>
    static IntenseVibration mInstance = null;
    /// <summary>
    /// Lazily creates a GameObject carrying this component the first time it is used; its Awake
    /// runs inside AddComponent, so the vibrator and patterns are ready for that first call.
    /// </summary>
    public static IntenseVibration Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new GameObject("IntenseVibrationObject").AddComponent<IntenseVibration>();
            }
            return mInstance;
        }
    }

    /// <summary> 
    /// IntenseVibrationAndroid buildup function.
    /// </summary>
    void Init()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                mJVibrator = jo.Call<AndroidJavaObject>("getSystemService", "vibrator");
            }
        }
    }

    /// <summary> 
    /// Return if the device has vibrator.
    /// </summary>
    public bool HasVibrator()
    {
        // Throws if Init never ran, for example when the VIBRATOR setting is not 1.
        return mJVibrator.Call<bool>("hasVibrator");
    }

    /// <summary> 
    /// Vibrate
    /// </summary>
    public void Vibrate(long milliseconds)
    {
        // Stops any running vibration and clears the timer so a new call replaces the old one.
        Cancel();
        mJVibrator.Call("vibrate", milliseconds);
    }

    /// <summary> 
    /// Vibrate with pattern.
    /// </summary>
    public void Vibrate(long[] pattern, int repeat)
    {
        Cancel();
        mJVibrator.Call("vibrate", pattern, repeat);
    }

    /// <summary> 
    /// Vibrate with intensity.
    /// </summary>
    public void Vibrate(long milliseconds, int intensity)
    {
        // Intensity must be 0 to 9, matching the ten patterns built in Awake; other values are
        // silently ignored.
        if (intensity >= 0 && intensity < 10)
        {
            // Repeat index 0 loops the pattern forever; the timer set below is what stops it.
            Vibrate(mPatterns[intensity], 0);
            // Set after the call because Vibrate runs Cancel, which resets the timer to 0.
            // Example: 200 ms gives 0.2 s.
            mVibrateTimeLeft = milliseconds / 1000f;
        }
    }

    /// <summary> 
    /// Cancel Vibrate.
    /// </summary>
    public void Cancel()
    {
        mVibrateTimeLeft = 0;
        mJVibrator.Call("cancel");
    }

    /// <summary> 
    /// Init when the component is added.
    /// </summary>
    void Awake()
    {
        // With the setting off, the component is disabled and mJVibrator stays unset, so later
        // calls through Instance would fail.
        if (MENU_MANAGER.VIBRATOR == 1)
        {
			Init();
		} else {
			enabled = false;
		}



        //Create standard patterns.
        //This code allows you to customise your vibration with your intensity levels.
        //If your phone doesnt have any vibration levels and is causing issues you should reduce the level of iterations i.e. reduce the value from 10.
        for (int i = 1; i <= 10; ++i)
        {
            // Each pattern is pause then vibrate in ms. Example: i = 1 gives {9, 5}, i = 10 gives
            // {0, 50}, so a higher index means a shorter pause and a longer pulse.
            mPatterns.Add(new long[] { 10 - i, i * 5 });
        }

    }

    /// <summary> 
    /// Auto cancel when the left timer counts to zero.
    /// </summary>
    void LateUpdate()
    {
        // The timer drops below zero one frame after it runs out, and only then is the looping
        // pattern cancelled.
        if (mVibrateTimeLeft < 0)
            Cancel();
        if (mVibrateTimeLeft > 0)
            mVibrateTimeLeft -= Time.deltaTime;
    }
}

/// <summary>
/// Manual test screen that drives the shared IntenseVibration instance through immediate-mode GUI
/// buttons.
/// </summary>
public class TestIntenseVibration : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnGUI()
    {
        GUILayout.BeginArea(new Rect(Screen.width / 2f - 200, 0, 400, Screen.height));

        if (GUILayout.Button("Vibrate 50ms", GUILayout.MaxHeight(50f)))
            IntenseVibration.Instance.Vibrate(50);
        if (GUILayout.Button("Vibrate 200ms", GUILayout.MaxHeight(50f)))
            IntenseVibration.Instance.Vibrate(200);

        for (int i = 0; i < 10; ++i)
        {
            GUILayout.BeginHorizontal();
            if (GUILayout.Button("Vibrate 50ms (Intensity: " + i + ")", GUILayout.MaxHeight(50f)))
                IntenseVibration.Instance.Vibrate(50, i);
            if (GUILayout.Button("Vibrate 200ms (Intensity: " + i + ")", GUILayout.MaxHeight(50f)))
                IntenseVibration.Instance.Vibrate(200, i);
            GUILayout.EndHorizontal();
        }

        GUILayout.Space(25);

        if (GUILayout.Button("Vibrate Pattern", GUILayout.MaxHeight(50f)))
        {
            long shortStop = 100;
            long longVibrate = 300;
            long shortVibrate = 100;
            long[] pattern = new long[] { shortStop, shortVibrate, shortStop, shortVibrate, shortStop, shortVibrate, shortStop, longVibrate, shortStop, longVibrate, shortStop, shortVibrate, shortStop, shortVibrate, shortStop, shortVibrate };
            // Repeat -1 plays the pattern once without looping.
            IntenseVibration.Instance.Vibrate(pattern, -1);
        }

        //Its highly advised to make use of the Cancel function at the end of your game, should the vibrator be left continuing through your game it may continue past the game and affect your mobiles performance.
        if (GUILayout.Button("Cancel", GUILayout.MaxHeight(50f)))
            IntenseVibration.Instance.Cancel();

        GUILayout.Space(25);
        if (GUILayout.Button("Exit", GUILayout.MaxHeight(50f)))
            Application.Quit();

        GUILayout.EndArea();
    }
}
