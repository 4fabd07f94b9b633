/*
 * Car radio panel. SWITCH_RADIO flips power between off (0) and on (1), and NEXT_STATION and
 * PREV_STATION cycle stations 1 to 7 and show each name. OPEN_RADIO and CLOSE_RADIO swap the open
 * and closed panels. Turning the radio on plays a noise clip and sets timer to 2. LateUpdate
 * counts the timer down and activates RADIO_SOURCE once it drops below 0.5. Static fields expose
 * the power, station and selection state to other code.
 */
using UnityEngine;
using UnityEngine.UI;

public class RADIO_MANAGER : MonoBehaviour {



    public AudioClip CLICK;
    public AudioClip NOISE;

    public Image RADIO_IMG;

    public Text STATION;

    public GameObject RADIO_WIN;

    public GameObject RADIO_CLOSED;

    public GameObject RADIO_SOURCE;

    public Button BUTTON1;
    public Button BUTTON2;

    public static int RADIO_;
    public static int RADIO_STATION;
    public static int RADIO_STATION_SELECT;

    float timer;
    float timer2;
	

	void LateUpdate ()
    {
       
        // The countdown runs only while the source is inactive; once LateUpdate turns the source
        // on, this block stops.
        if (timer > 0 & RADIO_SOURCE.activeInHierarchy == false)
        {
            timer -= 1 * Time.deltaTime;
            // Example: from 2 the source starts after about 1.5 seconds, roughly 90 frames at 60
            // fps, and then the timer is set to 0.
            if (timer < 0.5f)
            {
                RADIO_SOURCE.SetActive(true);

                timer = 0;
            }
        }
 

    }


    void Awake ()
    {
        // The radio starts off on station 1, with the arrow buttons disabled and the icon at half
        // alpha.
        STATION.GetComponent<Text>().text = string.Empty;
        timer = 0;
        BUTTON1.GetComponent<Button>().interactable = false;
        BUTTON2.GetComponent<Button>().interactable = false;
        RADIO_STATION = 1;
        RADIO_IMG.GetComponent<Image>().color = new Color(255f, 255f, 255f, 0.5f);
        RADIO_ = 0;
        RADIO_SOURCE.SetActive(false);
        RADIO_WIN.SetActive(false);
        RADIO_CLOSED.SetActive(true);
    }

    public void SWITCH_RADIO()
    {
        AudioSource.PlayClipAtPoint(CLICK, Camera.main.transform.localPosition);
        // Incrementing and then wrapping past 1 makes each press flip between 0 and 1.
        RADIO_++;
        if (RADIO_ >1)
        {
            RADIO_ = 0;

        }

        if (RADIO_==0)
        {
            STATION.GetComponent<Text>().text = string.Empty;
            BUTTON1.GetComponent<Button>().interactable =false;
            BUTTON2.GetComponent<Button>().interactable =false;
            // Clearing the timer and disabling the source means a pending start from an earlier
            // switch-on cannot fire after switching off.
            timer = 0;
            RADIO_SOURCE.SetActive(false);
            RADIO_IMG.GetComponent<Image>().color = new Color(255f, 255f, 255f, 0.5f);
        }

        // Only Awake resets RADIO_STATION, so switching back on shows the station chosen before.
        if (RADIO_ == 1)
        {
            if (RADIO_STATION == 1)
            {              
                    STATION.GetComponent<Text>().text = "DNB FM";
                                          
            }
            if (RADIO_STATION == 2)
            {      
                    STATION.GetComponent<Text>().text = "ROCK FM";
                    
            }
            if (RADIO_STATION == 3)
            {           
                    STATION.GetComponent<Text>().text = "ELECTRO FM";
                   
            }
            if (RADIO_STATION == 4)
            {              
                    STATION.GetComponent<Text>().text = "BPAN FM";
                   
            }
            if (RADIO_STATION == 5)
            {              
                    STATION.GetComponent<Text>().text = "METAL FM";
                    
            }
            if (RADIO_STATION == 6)
            {               
                    STATION.GetComponent<Text>().text = "TRANCE FM";
                    
            }
            if (RADIO_STATION == 7)
            {              
                    STATION.GetComponent<Text>().text = "HIT FM";
                    
            }
            // Switching on enables the arrow buttons, so NEXT_STATION and PREV_STATION can only be
            // used while the radio is on.
            BUTTON1.GetComponent<Button>().interactable = true;
            BUTTON2.GetComponent<Button>().interactable = true;
            AudioSource.PlayClipAtPoint(NOISE, Camera.main.transform.localPosition);
            // The source was disabled when switching off, so this countdown always starts the
            // source again about 1.5 seconds after switching on.
            timer = 2f;
            RADIO_IMG.GetComponent<Image>().color = new Color(255f, 255f, 255f, 1f);
        }
    }


    public void OPEN_RADIO()
    {
        AudioSource.PlayClipAtPoint(CLICK, Camera.main.transform.localPosition);
        RADIO_WIN.SetActive(true);
        RADIO_CLOSED.SetActive(false);
    }
    public void CLOSE_RADIO()
    {
        AudioSource.PlayClipAtPoint(CLICK, Camera.main.transform.localPosition);
        RADIO_WIN.SetActive(false);
        RADIO_CLOSED.SetActive(true);
    }
  
    public void NEXT_STATION()
    {
        // Wraps from 7 to 1. Example: NEXT on HIT FM (7) shows DNB FM (1).
        RADIO_STATION++;
        if(RADIO_STATION > 7)
        {
            RADIO_STATION = 1;
        }
        if (RADIO_STATION == 1)
        {         
                STATION.GetComponent<Text>().text = "DNB FM";
                          
        }
        if (RADIO_STATION == 2)
        {         
                STATION.GetComponent<Text>().text = "ROCK FM";
                
        }
        if (RADIO_STATION == 3)
        {         
                STATION.GetComponent<Text>().text = "ELECTRO FM";
                
        }
        if (RADIO_STATION == 4)
        {              
                STATION.GetComponent<Text>().text = "BPAN FM";
                
        }
        if (RADIO_STATION == 5)
        {          
                STATION.GetComponent<Text>().text = "METAL FM";
                
        }
        if (RADIO_STATION == 6)
        {           
                STATION.GetComponent<Text>().text = "TRANCE FM";
                
        }
        if (RADIO_STATION == 7)
        {              
                STATION.GetComponent<Text>().text = "HIT FM";
                
        }
        // Changing station only updates the text, this flag and the noise clip; the timer and
        // RADIO_SOURCE stay as they are. This class only ever sets the flag to 1.
        RADIO_STATION_SELECT = 1;
        AudioSource.PlayClipAtPoint(NOISE, Camera.main.transform.localPosition);
    }

    public void PREV_STATION()
    {
        // Wraps from 1 to 7. Example: PREV on DNB FM (1) shows HIT FM (7).
        RADIO_STATION--;
        if (RADIO_STATION <1)
        {
            RADIO_STATION = 7;
        }
        if (RADIO_STATION == 1)
        {
        
                STATION.GetComponent<Text>().text = "DNB FM";
                         
        }
        if (RADIO_STATION == 2)
        {
          
                STATION.GetComponent<Text>().text = "ROCK FM";
               
        }
        if (RADIO_STATION == 3)
        {
           
                STATION.GetComponent<Text>().text = "ELECTRO FM";
                
        }
        if (RADIO_STATION == 4)
        {
           
                STATION.GetComponent<Text>().text = "BPAN FM";
               
        }
        if (RADIO_STATION == 5)
        {
          
                STATION.GetComponent<Text>().text = "METAL FM";
                
        }
        if (RADIO_STATION == 6)
        {
          
                STATION.GetComponent<Text>().text = "TRANCE FM";
                
        }
        if (RADIO_STATION == 7)
        {
          
                STATION.GetComponent<Text>().text = "HIT FM";
                
        }
        RADIO_STATION_SELECT = 1;
        AudioSource.PlayClipAtPoint(NOISE, Camera.main.transform.localPosition);
    }

}
