using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drift score display: score grows while drifting, scaled by speed and a multiplier, is banked
/// into the total after a drift ends, and a crash wipes it.
/// </summary>
public class DRIFT_SCORES : MonoBehaviour
{
	public GameObject FX;
	public GameObject LOW_SPEED;
	public GameObject TIEMR;

	public static int CRASH;
	public static int DRIFTING;
	public static float score;
	public static float TOTAL_score;
	float LOW_SPEED_TIME;
	
	float BANK_TIME;
	float SCORE_MULTIPLIER;
	int SCORE_MULTI;

	
	float CRASH_TIME;
	int TIME_OVER;
	
	public Image CRASH_IAMGE;
	public Text TOTAL_TEXT;
	public Image TOTAL_IMG;
	public Text TOTAL_TEXT2;

	public static float ALPHA;

	void Awake ()
	{
		// Color takes 0 to 1 channels, so 255 clamps to full green; alpha 0 hides the effect until
		// ALPHA is raised.
		FX.GetComponent<SpriteRenderer>().color = new Color(0, 255, 0, 0);
		TIEMR.SetActive(false);
		score = 0;
		SCORE_MULTI = 0;
		SCORE_MULTIPLIER = 0;
		TOTAL_score = 0;
		BANK_TIME = 0;
		ALPHA = 0;
		

	}
	void LateUpdate ()
	{

		// ALPHA fades by 1 per second and snaps to 0 below 0.1, so an ALPHA of 1 fades in about
		// 0.9 s.
		if (ALPHA  > 0)
		{
			FX.GetComponent<SpriteRenderer>().color = new Color(0, 255, 0, ALPHA);
			ALPHA -= Time.deltaTime;
			if (ALPHA <0.1f)
			{
				ALPHA = 0;
				FX.GetComponent<SpriteRenderer>().color = new Color(0, 255, 0, 0);
			}
		}

		// The timer only appears once the car moves faster than 1, and never in free drift.
		if (RCCCarControllerV2.my_speed > 1 & GAME_MANAGER.DRIFT_FREE == 0) {TIEMR.SetActive(true);}
		
		// When the timer runs out, the running score is added to the total once.
		if (TIMER2.sec <1 & TIME_OVER == 0)
		{
			TOTAL_score+=(int)score;
			score = 0;
			TIME_OVER = 1;
		}
		
		// LOW_SPEED_TIME rises while DRIFTING is 2, capped at 3, and falls three times as fast
		// otherwise; the warning shows above 2.5 and hides below 0.1, and never while paused.
		if (LOW_SPEED_TIME < 0.1f) { LOW_SPEED.SetActive(false);}
		if (LOW_SPEED_TIME >2.5f) { LOW_SPEED.SetActive(true); }
		if (Time.timeScale == 0) {LOW_SPEED.SetActive(false);}
		
		if (DRIFTING == 2) { 
			LOW_SPEED_TIME+=Time.deltaTime;
			if (LOW_SPEED_TIME >3) { LOW_SPEED_TIME = 3; }
		}
		else { 
			
			if (LOW_SPEED_TIME >0 ) { LOW_SPEED_TIME-=Time.deltaTime*3; }
		}

		if (MENU_MANAGER.LANGUAGE == 0)
		{
			TOTAL_TEXT.gameObject.GetComponent<Text>().text = "" + (int)TOTAL_score;
			TOTAL_TEXT2.gameObject.GetComponent<Text>().text = "Total: " + (int)TOTAL_score + " score";
			
		}else
		{
			TOTAL_TEXT.gameObject.GetComponent<Text>().text = "" + (int)TOTAL_score;
			TOTAL_TEXT2.gameObject.GetComponent<Text>().text = "Всего: " +  (int)TOTAL_score + " очков";
		}
		
		
		// The multiplier text only shows from x2 upward.
		if (SCORE_MULTI > 1) {gameObject.GetComponent<Text>().text = "" + (int) score + " x " + SCORE_MULTI;}
		else { gameObject.GetComponent<Text>().text = "" + (int) score;
		}
		
		// A crash throws away the unbanked score, blocks scoring for 3 seconds and sets BANK_TIME to
		// -1 so nothing banks in the meantime.
		if (CRASH == 1)
		{
			CRASH_TIME = 3;
			CRASH = 0;
			BANK_TIME = -1;
			score = 0;

		}

		// BANK_TIME is a 3 second countdown started by drifting; once drifting stops and it drops
		// under 0.3, the score is banked and the total flashes green.
		if (BANK_TIME > 0 & DRIFTING == 0) {
			if (BANK_TIME < .3f) {
				
				TOTAL_score+=(int)score;
				TOTAL_IMG.GetComponent<Image>().color = new Color(0, 255, 0, 1);
				score = 0;
			}
			BANK_TIME -= Time.deltaTime;
			if (BANK_TIME < 0.1f)
			{
				TOTAL_IMG.GetComponent<Image>().color = new Color(255, 255, 255, 1);
				BANK_TIME = 0;
			}
		}
		
		if (CRASH_TIME > 0)
		{
			BANK_TIME = 0;
			TOTAL_IMG.GetComponent<Image>().color = new Color(255, 255, 255, 1);
			
			CRASH_IAMGE.GetComponent<Image>().color = new Color(255, 0, 0, 1);

			CRASH_TIME -= Time.deltaTime;
		}
		else
		{
			CRASH_IAMGE.GetComponent<Image>().color = new Color(255, 255, 255, 1);
		}
		// The multiplier grows by 0.5 per second while drifting and falls by 4 per second
		// otherwise; x2 is reached after 4 s of drifting.
		if (SCORE_MULTIPLIER > 1) { SCORE_MULTI = (int)SCORE_MULTIPLIER;}
		else{SCORE_MULTI = 0;}

		if (DRIFTING == 0 && SCORE_MULTIPLIER >0 ){SCORE_MULTIPLIER -= Time.deltaTime*4;}
		if (DRIFTING == 1 & CRASH_TIME<0.1f) {
			
			SCORE_MULTIPLIER+=Time.deltaTime/2; 
			if(BANK_TIME==0){BANK_TIME = 3;}
			if (SCORE_MULTI > 1) { SCORE_MULTI = (int)SCORE_MULTIPLIER;
				// Example: speed 60 at x3 adds 60 / 2 * 3 = 90 points per second.
				score+=Time.deltaTime*RCCCarControllerV2.my_speed/2*SCORE_MULTI;
			}
			else
			{
				score+=Time.deltaTime*RCCCarControllerV2.my_speed/2;
			}
			
		}

	}
}
