/*
 * Runs the in-game pause menu, the weapon toggle and the round countdown. PauseButton marks the
 * game paused in GameManager, mutes audio, hides the current gun and slides the dialog in, and
 * time freezes when the slide ends. ExitButton undoes this, and ShowGun brings back whichever gun
 * isGun1 names. Replay and Home reset time and audio before loading scene 1 or 0, and Update
 * counts the clock down from 4:59 while the game is not paused.
 */
using UnityEngine;
using AssemblyCSharp;

public class Buttons : MonoBehaviour
{
	private GameObject PauseDialogParent, Gun1,Gun2,ExitBtn;
	private FPSInputController objFPSInput;
	/// <summary>
	/// isGun1 records which gun is shown, so pausing hides the same gun that ShowGun later
	/// restores; Weapon flips it together with switchGunCore.
	/// </summary>
	bool isGun1,isPause=false;
	private int seconds = 59;
	private int mins = 4;
	/// <summary>
	/// Because lastUpdate starts at 1, the first tick comes once Time.time reaches 2, and Time.time
	/// stops advancing while timeScale is 0.
	/// </summary>
	private float lastUpdate = 1.0f;

	void Start()
	{
		GameManager.Instance.isGamePaused = isPause;
		GameManager.Instance.timeLabel=0;
		objFPSInput= new FPSInputController();
		PauseDialogParent=GameObject.Find("PauseDialogParent");
		Gun1=GameObject.Find("M24_Gun");
		Gun2=GameObject.Find("M24_Semi");
		ExitBtn=GameObject.Find("ExitButton");			
		isGun1 = true;
	}

	private void PauseButton()
	{
		if (!GameManager.Instance.isGamePaused)
		{
				Debug.Log ("Inside PauseButton");
				isPause=true;
				GameManager.Instance.isGamePaused = isPause;
				AudioListener.pause = true; 
				(isGun1 ? Gun1 : Gun2).SetActive(false);

				// Time is frozen only once the slide finishes, in FreezeTime, because the tween
				// would stall if timeScale were already 0.
				iTween.MoveTo(PauseDialogParent,iTween.Hash("x",0,"time",1,"easeType","easeInOutQuad","onComplete","FreezeTime","onCompleteTarget",gameObject));

			  AdsHandler.Instance.ShowToggleLeadboltInterAdmobInter ();

			
		}
	}
	
	private void ExitButton()
	{
				Debug.Log("Inside ExitButton");
				Time.timeScale=1;
				isPause=false;
				AudioListener.pause = false;
				GameManager.Instance.isGamePaused = isPause;
				iTween.MoveTo(PauseDialogParent,iTween.Hash("x",9,"time",1,"easeType","easeInOutQuad","onComplete","ShowGun","onCompleteTarget",gameObject));
	}

	private void ReplayButton()
	{
		Debug.Log("Inside ReplayButton");
		Time.timeScale=1;
		AudioListener.pause = false;
		GameManager.Instance.NumBullet=0;
		// timeScale and the audio pause carry over between scenes, so they are reset before loading.
		Application.LoadLevel(1);
	}

	private void HomeButton()
	{
		Debug.Log("Inside HomeButton");
		Time.timeScale=1;
		AudioListener.pause = false;
		AdsHandler.Instance.showAdMobBanner ();
		Application.LoadLevel(0);
		GameManager.Instance.NumBullet=0;

	}

	private void Weapon()
	{
		// Switching is refused while paused, so a swap cannot bring a gun back while the pause
		// dialog is open.
		if (isPause==false)
		{
		Debug.Log("Inside Weapon");
		objFPSInput.switchGunCore();
		isGun1 = !isGun1;
		Debug.Log("Inside Weapon After Start");
		}
	}

	private void ShowGun()
	{
		if(isGun1)
		{
		Gun1.SetActive(true);	
		}
		else 
		{
		Gun2.SetActive(true);	
		}
	}


	
	private void FreezeTime()
	{
		Time.timeScale=0;
	}

	void Update()
	{
		// The text is built before seconds is decremented, so the first tick shows 04:59 and
		// leaves 4:58; the leading "0" only fits a single-digit mins.
		string timeText = "0" + mins + ":" + seconds.ToString("00");
		Debug.Log ("TimeScale: " + Time.timeScale );
		if (isPause == false)
		{
			if (Time.time - lastUpdate >= 1.0f) 
			{
				lastUpdate = Time.time;
				Debug.Log ("Time--");
				GameObject.Find ("textTime").GetComponent<tk2dTextMesh> ().text = timeText;
				GameObject.Find ("textTime1").GetComponent<tk2dTextMesh> ().text = timeText;
				GameManager.Instance.timeLabel--;
				seconds--;
				// At 0:00 the round pauses and the exit button is hidden, so play cannot be
				// resumed.
				if (mins == 0 && seconds == 0) 
				{
						PauseButton();
						ExitBtn.SetActive(false);
				}
				// For example, 4:-1 wraps to 3:59.
				if (seconds < 0) 
				{
					seconds = 59;
					mins--;
				}
			}
		}
	}
}
