/*
 * Runs one police car's chase. A trigger starts a chase, and Update then turns on the car's
 * controller, AI script and lights. While the player stays within 15 units below speed 20, Update
 * fills the shared POLICE_UI.fill bar. If the player gets more than 150 units away during a chase,
 * control passes to POLICE_CONTROL's wanted timer, and once no chase runs the car brakes and its
 * AI switches off. All of this state is shared through static fields on GAME_MANAGER,
 * POLICE_CONTROL and POLICE_UI.
 */
using UnityEngine;
using UnityEngine.UI;

public class POLICE_AI : MonoBehaviour
{
    public GameObject UI;
    public RCCCarControllerV2 AI;
    public RCCAICarController3 SCRIPT;
    float DIST;
    public GameObject LIGHT;
    public GameObject LIGHTS1;
    public GameObject LIGHTS2;
    /// <summary>
    /// Set to 1 once this car has joined a chase; only then can distance end the chase.
    /// </summary>
    int CHASING;

    void OnTriggerStay(Collider car2)
    {
        // Either condition alone starts a chase; the trigger only ever sets CHASE to 1 and never
        // clears it.
        if (car2.gameObject.tag == "PLAYER" & POLICE_CONTROL.WANTED == 1)
        {
            GAME_MANAGER.CHASE = 1;
        }


        if (car2.gameObject.tag == "PLAYER" & RCCCarControllerV2.my_speed > 99)
        {
            GAME_MANAGER.CHASE = 1;
        }
    }

    void Start()
    {
        CHASING = 0;
        POLICE_UI.fill = 0;
        UI.SetActive(false);
        LIGHTS1.SetActive(false);
        LIGHTS2.SetActive(false);
        // The car's own controller stays off until a chase begins.
        GetComponent<RCCCarControllerV2>().enabled = false;
        AI.GetComponent<RCCCarControllerV2>().AIController = true;
        LIGHT.SetActive(false);
        GAME_MANAGER.CHASE = 0;
    }


    void Update()
    {



        // Distance is sampled only every 15th frame, and DIST keeps its last value in between.
        // Before the first sample DIST is 0, so the checks below that need DIST > 20 stay false.
        if (Time.frameCount % 15 == 0)
        {

            DIST = Vector3.Distance(Camera.main.transform.position, transform.position);
            // Escaping beyond 150 while CHASING turns the chase into a 5 second wanted state
            // instead of ending it outright.
            if (DIST > 150f & GAME_MANAGER.CHASE == 1 & CHASING == 1)
            {
            
                POLICE_CONTROL.WANTED = 1;
                CHASING = 0;
                POLICE_CONTROL.wanted_timer = 5;
                GetComponent<RCCCarControllerV2>().enabled = false;
                GAME_MANAGER.CHASE = 0;
                AI.GetComponent<RCCCarControllerV2>().brakeInput = 1f;
                LIGHT.SetActive(false);
                SCRIPT.enabled = false;
            }

        }
        AI.GetComponent<RCCCarControllerV2>().AIController = true;



        // Hides the bar once it has nearly drained and the player is more than 20 units away.
        if (POLICE_UI.fill < 0.2f & DIST > 20)
        {
            UI.SetActive(false);
        }

        if (POLICE_UI.fill > 0 && DIST > 20)
        {
            // The bar drains at 1/8 per second and fills at 1/6 per second, so 1.0 takes six
            // seconds to fill and eight seconds to drain.
            POLICE_UI.fill -= Time.deltaTime / 8;
        }


        if (GAME_MANAGER.CHASE == 1)
        {
            CHASING = 1;
            POLICE_CONTROL.WANTED = 0;
            POLICE_CONTROL.wanted_timer = 0;
            DIST = Vector3.Distance(Camera.main.transform.position, transform.position);
            GetComponent<RCCCarControllerV2>().enabled = true;



            if (DIST < 15f)
            {
                UI.SetActive(true);
                // Leaving the car's reach is not needed to hide the bar; moving at speed 20 or
                // more also hides it.
                if (POLICE_UI.fill < 100 & RCCCarControllerV2.my_speed < 20)
                {
                    POLICE_UI.fill += Time.deltaTime / 6;

                }
                else
                {

                    UI.SetActive(false);
                }
            };





            LIGHT.SetActive(true);
            SCRIPT.enabled = true;

            if (DIST < 40f)
            {
                LIGHTS1.SetActive(true);
                LIGHTS2.SetActive(true);
            }
            else
            {
                LIGHTS1.SetActive(false);
                LIGHTS2.SetActive(false);
            }


        }
        else
        {
            UI.SetActive(false);
        }








        // SCRIPT.enabled marks a car that was chasing, so the brake and shutdown run once, when
        // the chase ends.
        if (GAME_MANAGER.CHASE == 0 & SCRIPT.enabled)
        {
            UI.SetActive(false);
            AI.GetComponent<RCCCarControllerV2>().brakeInput = 1f;
            LIGHT.SetActive(false);
            SCRIPT.enabled = false;


        }

    }
}
