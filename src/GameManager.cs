/*
 * Runs the heart-collecting game: it loads score, story level, heart count and last respawn time
 * from PlayerPrefs, spawns that many hearts in GameScene, and regrows hearts over time in Update.
 * Collecting a heart through GetHeart adds score toward the current level's threshold from
 * nextScoreTable. Reaching it advances the level, saves, fades out and loads the story scene.
 * SaveDateGame writes all four values together after each change.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class GameManager : MonoBehaviour {
	private const int MAX_HEART = 10;
	private const int MAX_LEVEL = 16;
	public GameObject heartPrefab;
	public GameObject canvasGame;
	public GameObject textScore;
	public GameObject buttonAd;
	public GameObject textButtonAd;
	private Text textAd;
	public GameObject PanelFadeOutPrefab;
	public GameObject PanelFadeInPrefab;
	public GameObject canvasFade;

	private const string KEY_SCORE = "SCORE";
	private const string KEY_HEART = "HEART";
	private const string KEY_TIME = "TIME";
	public string KEY_LEVEL = "LEVEL";

	private int score;
	private int currentHeart;
	public int storyLevel;
	private double respawnTime = 5;
	private DateTime lastDateTime;
	private int nextscore = 10;
	/// <summary>
	/// Threshold per story level, indexed by storyLevel from 0 to MAX_LEVEL; there are 17 entries,
	/// so index 16 is valid.
	/// </summary>
	private int[] nextScoreTable = {10, 30, 50, 70, 100, 150, 250, 300, 400, 500, 600, 700, 1000, 1500, 2000, 3000, 99999}; 

	public double RESPAWN_TIME {
		set {
			respawnTime = value;
		}
		get {
			return respawnTime;
		}
	}

	void Start ()
	{
		GameObject newPanel = Instantiate(PanelFadeInPrefab);
		newPanel.transform.SetParent(canvasFade.transform, false); 

		score = PlayerPrefs.GetInt (KEY_SCORE, 0);
		storyLevel = PlayerPrefs.GetInt (KEY_LEVEL, 0);
		// With no save, play begins with MAX_HEART hearts.
		currentHeart = PlayerPrefs.GetInt (KEY_HEART, MAX_HEART);
		if (SceneManager.GetActiveScene ().name == "GameScene") {
			for (int i = 0; i < currentHeart; i++) {
				CreateHeart ();
			}
		}

		string timeString = PlayerPrefs.GetString (KEY_TIME, string.Empty);
		if (timeString == string.Empty) {
			lastDateTime = DateTime.UtcNow;
		} else {
			// Stored as DateTime.ToBinary text by SaveDateGame.
			var time = Convert.ToInt64 (timeString);
			lastDateTime = DateTime.FromBinary (time);
		}
		nextscore = nextScoreTable [storyLevel];
		RefreshScoreText ();

		StartCoroutine (DelayMethod (15f, () => {
			buttonAd.SetActive(true);
		})); 
	}

	void Update ()
	{
		if (SceneManager.GetActiveScene ().name == "GameScene") {
			if (currentHeart < MAX_HEART) {
				var diff = DateTime.UtcNow - lastDateTime;
				if (diff >= TimeSpan.FromSeconds (RESPAWN_TIME)) {
					// Catches up on time spent away: with RESPAWN_TIME 5 and 12 s elapsed, two
					// hearts are added (at 12, then 7), and the remaining 2 s is below the step.
					// Each CreateNewHeart resets lastDateTime to now, so that leftover is not
					// carried over.
					do {
						CreateNewHeart ();
						diff -= TimeSpan.FromSeconds (RESPAWN_TIME);
					} while (diff >= TimeSpan.FromSeconds (RESPAWN_TIME));
				}
			}
		}
	}


	public void CreateNewHeart ()
	{
		lastDateTime = DateTime.UtcNow;
		// lastDateTime is reset even when hearts are full, so the respawn timer restarts from now.
		if (currentHeart >= MAX_HEART) {
			return;
		} 
		CreateHeart ();
		currentHeart += 1;
		SaveDateGame ();
	}

	public void CreateHeart ()
	{
		GameObject newHeart = Instantiate (heartPrefab);
		newHeart.transform.SetParent (canvasGame.transform, false);
		newHeart.transform.localPosition = new Vector3 (UnityEngine.Random.Range(-300f, 300f), UnityEngine.Random.Range(-140f, -500f), 0);
		// Integer Range excludes the upper bound, giving 0 to storyLevel. Only 0, 5 and 13 set a
		// kind; other rolls keep the prefab's.
		switch (UnityEngine.Random.Range (0, storyLevel + 1)) {
		case 0:
			newHeart.GetComponent<HeartManager> ().SetKind (HeartManager.HEART_KIND.HEARTA);
			break;
		case 5:
			newHeart.GetComponent<HeartManager> ().SetKind (HeartManager.HEART_KIND.HEARTB);
			break;
		case 13:
			newHeart.GetComponent<HeartManager> ().SetKind (HeartManager.HEART_KIND.HEARTC);
			break;
		}
	}
	
	public void GetHeart (int getScore)
	{
		// Example: at level 0 the threshold is 10; score 8 plus getScore 5 gives 13, which is
		// clamped to 10. StoryLevelUp then moves to level 1 with score 0 and threshold 30.
		if (score < nextscore) {
			score += getScore;
			if (score > nextscore) {
				score = nextscore;
			}
			StoryLevelUp ();
			RefreshScoreText ();
			currentHeart -= 1;
			SaveDateGame ();
		}
	}

	private void RefreshScoreText ()
	{
		textScore.GetComponent<Text> ().text = "♥:" + score + "/" + nextscore;
	}

	private void StoryLevelUp()
	{
		if ((score >= nextscore) && (storyLevel < MAX_LEVEL)) {
			storyLevel++;
			SaveDateGame ();
			GameObject newPanel = Instantiate(PanelFadeOutPrefab);
			newPanel.transform.SetParent(canvasFade.transform, false); 
			score = 0;
			nextscore = nextScoreTable [storyLevel];
			StartCoroutine (DelayMethod (2f, () => {
				SceneManager.LoadScene ("StotyScene");
			})); 
		}
	}

	IEnumerator DelayMethod(float waitTime, Action action) {
		yield return new WaitForSeconds(waitTime);
		action();
	}

	public void SaveDateGame ()
	{
		PlayerPrefs.SetInt (KEY_SCORE, score);
		PlayerPrefs.SetInt (KEY_LEVEL, storyLevel);
		PlayerPrefs.SetInt (KEY_HEART, currentHeart);
		PlayerPrefs.SetString (KEY_TIME, lastDateTime.ToBinary ().ToString ());
		PlayerPrefs.Save ();
	}

	public void ButtonClick ()
	{
		switch (transform.name) {
		case "ButtonBackStart":
			SceneManager.LoadScene ("StartScene");
			break;
		case "ButtonAd":
			break;
		}
	}
}
