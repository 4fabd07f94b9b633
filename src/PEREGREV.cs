using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Drives the shift-up button colour and the overheat warning objects from the static SHIFT state;
/// holding SHIFT at 3 for over 0.9 seconds fails the level.
/// </summary>
public class PEREGREV : MonoBehaviour {

    public static int FLASH;
    public static int SHIFT;
    public Button SHIFTUP;
    public GameObject OBJ2;
    public GameObject OBJ;
        float time;
        float OVERHEAT_TIME;

        void Awake()
        {
        OBJ2.SetActive(false);
            OBJ.SetActive(false);
            time = 0;
            SHIFT = 0;
        OVERHEAT_TIME = 0;
            DRIFT_SCORES.CRASH = 0;
        SHIFTUP.GetComponent<Button>().image.color = new Color(255f, 255f, 255f, 1f);
        }


        /// <summary>
        /// Order matters: later blocks override earlier SetActive calls in the same frame, so the
        /// 0.6 second flash that FLASH asks for wins over the SHIFT branches.
        /// </summary>
        void LateUpdate()
        {

        if (time < 0.1f)
        {
            OBJ2.SetActive(false);
            OBJ.SetActive(false);

        }

        if (SHIFT == 0){
            OBJ2.SetActive(false);
            OBJ.SetActive(false);
            OVERHEAT_TIME=0;
            time = 0;
            SHIFTUP.GetComponent<Button>().image.color = new Color(255f, 255f, 255f, 1f);
        }


        // Only SHIFT 3 accumulates OVERHEAT_TIME; any other value leaves it where it is, and 1 or 2
        // reset it only while no flash is pending.
        if (SHIFT == 3)
            {
            OBJ2.SetActive(true);
            OVERHEAT_TIME += 1 * Time.deltaTime;
            SHIFTUP.GetComponent<Button>().image.color = new Color(255f, 0f, 0f, 1f);
        }
        else{
            OBJ2.SetActive(false);
            if (FLASH == 0)
            {
                if (SHIFT == 1)
                {
                    OVERHEAT_TIME = 0;
                    OBJ2.SetActive(false);
                    SHIFTUP.GetComponent<Button>().image.color = new Color(0f, 255f, 0f, 1f);
                }
                if (SHIFT == 2)
                {
                    OVERHEAT_TIME = 0;
                    OBJ2.SetActive(false);
                    SHIFTUP.GetComponent<Button>().image.color = new Color(255f, 255f, 0f, 1f);
                }
            }
        }
        // A crash counts as failure only above speed 50; CRASH is cleared in Awake so a previous
        // run cannot fail this one.
        if (DRIFT_SCORES.CRASH == 1 & RCCCarControllerV2.my_speed > 50)
        {
            GAME_MANAGER.PARKOVKA_FALIED = 1;
        }

        // OVERHEAT_TIME grows by deltaTime, so at 60 fps about 55 frames in state 3 pass 0.9
        // seconds.
        if (OVERHEAT_TIME > 0.9f & SHIFT == 3 )
        {
            OBJ2.SetActive(true);
            GAME_MANAGER.PARKOVKA_FALIED = 1;
        }
        if (time > 0)
        {
            OBJ2.SetActive(true);
            SHIFTUP.GetComponent<Button>().image.color = new Color(255f, 0f, 0f, 1f);
            time -= 1 * Time.deltaTime;
            // Snapping to zero below 0.1 lets the FLASH check, which needs time == 0 exactly,
            // fire again.
            if (time < 0.1f)
            {
                time = 0;
                OBJ.SetActive(false);
                OBJ2.SetActive(false);
            }
        }

     // FLASH is consumed here, so each request gives one 0.6 second flash; a request during a
     // running flash waits until it ends.
     if (FLASH == 1 && time == 0)
            {
            time = 0.6f;
            FLASH = 0;
            OBJ.SetActive(true);
        }
    

}






}
