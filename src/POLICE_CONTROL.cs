/*
 * Owns the wanted state and the police car's spawn point. Awake clears the shared chase statics
 * and puts CAR at (x, y, z) facing rot. Every 100th frame, LateUpdate counts down wanted_timer,
 * keeps WANTED and the wanted image matching it, and hides CAR when it is more than 160 units from
 * the camera.
 */
using UnityEngine;
using UnityEngine.UI;
public class POLICE_CONTROL : MonoBehaviour
{
    public GameObject CAR;
    public GameObject WANTED_IMG;
    public GameObject COMPLETE_IMG;
    public static int WANTED;   
    public static float wanted_timer;
    float DIST;
    public float x;
    public float y;
    public float z;
    public float rot;




    void Awake()
    {
        
        WANTED = 0;
        wanted_timer = 0;
        GAME_MANAGER.CHASE = 0;


        CAR.gameObject.transform.position = new Vector3(x, y, z);
        CAR.gameObject.transform.eulerAngles = new Vector3(0, rot, 0);
    }

    void LateUpdate()
    {
        // The body runs every 100th frame, so the timer drains by a hundred frames' deltaTime.
        if (Time.frameCount % 100 == 0)
        {
            if (wanted_timer > 0)
            {
                WANTED = 1;
                if (COMPLETE_IMG.activeInHierarchy == false & GAME_MANAGER.CHASE == 0)
                {
                    WANTED_IMG.SetActive(true);

                    // Reported on each pass while the timer runs with no chase and no completion
                    // image; the callback ignores the result.
                    if (Social.localUser.authenticated == true)
                    {
                        Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100.0d, (bool success) => { });
                    }

                }
                if (GAME_MANAGER.CHASE == 1)
                {
                    // During a chase the timer is held at 5, so the countdown starts only after
                    // the chase ends.
                    wanted_timer = 5;
                }

                // Example at 60 fps: each pass subtracts about 1.67, so 5 goes to 3.33, then 1.67,
                // then about 0. That is three passes, roughly 300 frames or five seconds.
                wanted_timer -= 100 * Time.deltaTime;
                if (wanted_timer < 0.2f)
                {
                    wanted_timer = 0;

                    GAME_MANAGER.CHASE = 0;
                    WANTED = 0;
                    WANTED_IMG.SetActive(false);
                }
            }

            // Because the timer block sets WANTED to 1, the image normally follows it, but a
            // completion image or a running chase hides it.
            if (WANTED == 1 & COMPLETE_IMG.activeInHierarchy == false & GAME_MANAGER.CHASE == 0)
            {
                WANTED_IMG.SetActive(true);
            }
            else
            {
                if (COMPLETE_IMG.activeInHierarchy == true)
                {
                    WANTED_IMG.SetActive(false);
                }

                if (WANTED == 0)
                {
                    WANTED_IMG.SetActive(false);

                }
            }


            DIST = Vector3.Distance(Camera.main.transform.position, CAR.gameObject.transform.position);
            // From 160 to 170 units the car is only hidden. Beyond 170 it also goes back to its
            // start pose.
            if (DIST > 170f)
            {
                CAR.gameObject.transform.position = new Vector3(x, y, z);
                CAR.gameObject.transform.eulerAngles = new Vector3(0, rot, 0);

            }

            if (DIST < 160f)
            {
                CAR.GetComponent<RCCCarControllerV2>().AIController = true;
                CAR.SetActive(true);
            }
            else
            {
                CAR.SetActive(false);
            }


        }
    }
}
