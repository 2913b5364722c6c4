/*
 * Start-screen controller that fades in on load and routes UI button clicks by the clicked
 * GameObject's name. A static progress flag is mirrored in PlayerPrefs: 0 means not started, 1
 * means the story was seen, and 2 means cleared. Start shows the clear panel when the flag is
 * already 2. The start button reads the saved flag to choose between the story scene, the game
 * scene and the clear panel.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.SceneManagement;

public class ButtonStartPicture : MonoBehaviour
{
	private const string START_FLAG = "FLAG";
	public GameObject canvasWindow;
	public GameObject PanelReset;
	public GameObject PanelResetComplete;
	public GameObject PanelCredit;
	public GameObject PanelClear;
	public GameObject canvasFade;
	public GameObject PanelFadeOutPrefab;
	public GameObject PanelFadeInPrefab;
	/// <summary>
	/// Static, so a value set through StartFlag before a scene load is still seen here by Start.
	/// </summary>
	private static int startFlag = 0;

	public int StartFlag {
		set {
			startFlag = value;
		}
		get {
			return startFlag;
		}
	}

	public void Start ()
	{
		GameObject newPanel = Instantiate(PanelFadeInPrefab);
		newPanel.transform.SetParent(canvasFade.transform, false); 

		if (startFlag == 2) {
			PlayerPrefs.SetInt (START_FLAG, startFlag);
			PlayerPrefs.Save ();
			PanelClear.SetActive(true);
		}
	}
	
	public void ButtonClick ()
	{
		switch (transform.name) {
		case "ButtonStart":
			// Reloaded from PlayerPrefs, so after a reset through DeleteAll it falls back to 0.
			startFlag = PlayerPrefs.GetInt (START_FLAG, 0);
			switch (startFlag) {
			case 0:
				GameObject panel = Instantiate(PanelFadeOutPrefab);
				panel.transform.SetParent(canvasFade.transform, false); 
				// The 2 s delay lets the fade-out panel play before the scene changes, and the
				// flag is saved as 1 only then.
				StartCoroutine (DelayMethod (2f, () => {
					StartFlag = 1;
					PlayerPrefs.SetInt (START_FLAG, StartFlag);
					PlayerPrefs.Save ();
					SceneManager.LoadScene ("StotyScene");
				}));
				break;
			case 1:
				GameObject panel1 = Instantiate(PanelFadeOutPrefab);
				panel1.transform.SetParent(canvasFade.transform, false); 
				SceneManager.LoadScene ("GameScene");
				break;
			case 2:
				Debug.Log ("flag2");
				PanelClear.SetActive(true);
				break;
			}
			break;
		case "ButtonReset":
			PanelReset.SetActive(true);
			break;
		case "ButtonCredit":
			PanelCredit.SetActive(true);
			break;
		case "ButtonResetYes":
			// Clears every saved key, including the score, level, heart and time values
			// GameManager reads.
			PlayerPrefs.DeleteAll ();
			PanelReset.SetActive(false);
			PanelResetComplete.SetActive(true);
			break;
		case "ButtonResetNo":
			PanelReset.SetActive(false);
			break;
		case "ButtonCloseResetComplete":
			PanelResetComplete.SetActive(false);
			break;
		case "ButtonBooks":
			Application.OpenURL("https://books.example/author/");
			break;
		case "ButtonCloseCredit":
			PanelCredit.SetActive(false);
			break;
		case "ButtonTweet":
			string message = "Androidアプリゲーム「神父とサキュバス♂」をクリアしました！ #神サキュ♂ https://game-site.example/";
			Application.OpenURL("https://twitter.com/intent/tweet?text=" +WWW.EscapeURL(message));
			break;
		case "ButtonCloseClear":
			PanelClear.SetActive(false);
			break;
		}
	}

	IEnumerator DelayMethod(float waitTime, Action action) {
		yield return new WaitForSeconds(waitTime);
		action();
	}
}
