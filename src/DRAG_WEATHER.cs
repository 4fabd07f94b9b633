using UnityEngine;

public class DRAG_WEATHER : MonoBehaviour
{
    public GameObject RAIN_FX;

    public Material RAIN;
    public Material NIGHT;

    private int RND;

    // Use this for initialization
    void Awake()
    {
        // Integer Random.Range excludes the maximum, so RND is 0 or 1, each about half the time.
        RND = Random.Range(0, 2);

        if (RND == 1)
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
