using UnityEngine;

public class DRAG_WEATHER : MonoBehaviour
{
    public GameObject RAIN_FX;

    public Material RAIN;
    public Material NIGHT;

    private int WEATHER_ROLL;

    // Use this for initialization
    void Awake()
    {
        // Integer Random.Range excludes the maximum, so WEATHER_ROLL is 0 or 1, each about half the
        // time.
        WEATHER_ROLL = Random.Range(0, 2);

        if (WEATHER_ROLL == 1)
        {
            RenderSettings.skybox = RAIN;
            RAIN_FX.SetActive(true);
        }
        else
        {
            RenderSettings.skybox = NIGHT;
            RAIN_FX.SetActive(false);
        }
    }
}
