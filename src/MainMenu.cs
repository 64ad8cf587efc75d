/*
 * Runs a main menu: Start looks up scene objects by name, hides the loading bar, objective dialog
 * and help screen, and starts a looping button wobble. The button handlers share isPlayEnable as a
 * gate. Opening help or the info dialog clears it, so Play, Help, Info and MoreFun presses do
 * nothing until a close handler, or the help timeout, sets it back.
 */
using UnityEngine;
using System.Collections;

public class MainMenu : MonoBehaviour {

	GameObject Helpscreen;
	GameObject LoadingBar;
	GameObject ObjectiveDialog;
	GameObject Title;
	GameObject TextAim;
	GameObject PlayBtn;
	GameObject MoreFunBtn;
	GameObject ExitHelpscreen;
	
	int rotCount = 0;
	bool rotating = false;
	bool isPlayEnable = true;
	
	void Start () {
		LoadingBar = GameObject.Find ("Loading");
		ObjectiveDialog = GameObject.Find ("ObjBG");
		Helpscreen = GameObject.Find ("Helpscreen");
		ExitHelpscreen = GameObject.Find ("ExitHelpscreen");
		PlayBtn = GameObject.Find ("PlayBtn");
		MoreFunBtn = GameObject.Find ("MoreFunBtn");
		ObjectiveDialog.SetActive(false);
		LoadingBar.SetActive (false);
		Helpscreen.SetActive (false);
		ExitHelpscreen.SetActive (false);
		rotateLeft ();
		Debug.Log ("End");
	}
	
	/// <summary>
	/// Each tween names rotateRight as its onComplete, and rotateRight names this method, so the
	/// two call each other every 0.1 seconds and the wobble never stops.
	/// </summary>
	void rotateLeft () {
		iTween.RotateTo(PlayBtn, iTween.Hash("x", 0, "y", 0, "z", -1, "time", 0.1, "onComplete", "rotateRight", "onCompleteTarget", this.gameObject));
		
		iTween.ShakeRotation(MoreFunBtn, iTween.Hash("x", 0, "y", 0, "z", -1, "time", 0.1, "onComplete", "rotateRight", "onCompleteTarget", this.gameObject));
	}
	
	void rotateRight () {
		iTween.RotateTo(PlayBtn, iTween.Hash("x", 0, "y", 0, "z", 1, "time", 0.1, "onComplete", "rotateLeft", "onCompleteTarget", this.gameObject));
		
		iTween.ShakeRotation(MoreFunBtn, iTween.Hash("x", 0, "y", 0, "z", 1, "time", 0.1, "onComplete", "rotateLeft", "onCompleteTarget", this.gameObject));
	}
	
	void PlayBtnPressed () {
		
			if (isPlayEnable) {
				// The loading bar is shown before the scene load so it is visible while scene
				// index 1 loads.
				LoadingBar.SetActive(true);
				AdsHandler.Instance.hideAdMobBanner();
				Application.LoadLevel(1);
			}
		
	}
	IEnumerator HelpBtnPressed () {
		
		if (isPlayEnable) {
			Debug.Log ("help");
			
			Helpscreen.SetActive (true);
			ExitHelpscreen.SetActive (true);
			
			isPlayEnable = false;
		}
		
		// The hide and re-enable below run after ten seconds whether or not the gate was open when
		// this started.
		yield return new WaitForSeconds (10);
		
		Helpscreen.SetActive (false);
		ExitHelpscreen.SetActive(false);
		
		isPlayEnable = true;
		
	}
	void ExitHelpBtnPresses() {
		
		Helpscreen.SetActive (false);
		ExitHelpscreen.SetActive (false);
		
		isPlayEnable = true;
	}
	
	void InfoBtnPressed () {
		
		
		if (isPlayEnable) {
			
			ObjectiveDialog.SetActive(true);
			
			isPlayEnable = false;
		}
	}
	
	/// <summary>
	/// Closes the dialog opened by InfoBtnPressed and reopens the gate.
	/// </summary>
	void ExitBtnPressed () {
		Debug.Log ("Exit");
		ObjectiveDialog.SetActive(false);
		isPlayEnable = true;
	}
	
	void MoreFunBtnPressed () {
		
		if (isPlayEnable) {
			Debug.Log ("Exit");
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
		}
	}
	
	void Update () {
	
	}
	
	void EndRotation () {
		rotating = false;
	}
	
}
