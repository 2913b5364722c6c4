/*
 * Drive the game scene through the terminal's commands and check the hearts and score line against
 * the saved SCORE, LEVEL, HEART and TIME. Each test starts with empty PlayerPrefs, so the values
 * set before Open are the whole save the scene loads.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameSceneTests : SceneTest
{
	/// <summary>
	/// Find and the press command both take the first active heart of that name, so the kind set
	/// here lands on the heart pressed.
	/// </summary>
	private static string Tap (HeartManager.HEART_KIND kind)
	{
		GameObject.Find ("Heart(Clone)").GetComponent<HeartManager> ().SetKind (kind);
		return Example.Command ("press Heart(Clone)");
	}

	[Fact]
	public void OpensWithTheSavedHearts ()
	{
		string screen = Open ("GameScene");
		Assert.Equal (10, Count (screen, "Heart(Clone)"));
		Assert.Contains ("TextScore: ♥:0/10", screen);

		PlayerPrefs.SetInt ("HEART", 3);
		Assert.Equal (3, Count (Open ("GameScene"), "Heart(Clone)"));
	}

	[Fact]
	public void ATappedHeartScoresAndIsSaved ()
	{
		Open ("GameScene");
		string screen = Example.Command ("press Heart(Clone)");
		Assert.Contains ("TextScore: ♥:1/10", screen);
		Assert.Equal (9, Count (screen, "Heart(Clone)"));
		Assert.Equal (1, PlayerPrefs.GetInt ("SCORE", 0));
		Assert.Equal (9, PlayerPrefs.GetInt ("HEART", 0));
	}

	[Fact]
	public void TheTenthPointLevelsUpIntoTheNextChapter ()
	{
		// 9 + 1 reaches the 10 of level 0; the story opens only after the fade out, two seconds
		// later.
		PlayerPrefs.SetInt ("SCORE", 9);
		Open ("GameScene");
		string screen = Example.Command ("press Heart(Clone)");
		Assert.Equal (1, PlayerPrefs.GetInt ("LEVEL", 0));
		Assert.StartsWith ("GameScene", screen);
		Assert.Equal (1, Count (screen, "PanelFadeOut(Clone)"));
		Assert.StartsWith ("StotyScene", Example.Command ("wait 2"));
	}

	[Fact]
	public void HeartsRespawnOneEveryFiveSecondsUpToTen ()
	{
		PlayerPrefs.SetInt ("HEART", 5);
		// TIME is saved as DateTime.ToBinary text; 12 seconds at one heart per five adds 2 to the
		// saved 5, while 100 seconds adds 20, held at 10.
		PlayerPrefs.SetString ("TIME", DateTime.UtcNow.AddSeconds (-12).ToBinary ().ToString ());
		Assert.Equal (7, Count (Open ("GameScene"), "Heart(Clone)"));

		PlayerPrefs.SetInt ("HEART", 5);
		PlayerPrefs.SetString ("TIME", DateTime.UtcNow.AddSeconds (-100).ToBinary ().ToString ());
		Assert.Equal (10, Count (Open ("GameScene"), "Heart(Clone)"));
	}

	[Fact]
	public void TheAdButtonShowsAfterFifteenSeconds ()
	{
		Assert.Equal (0, Count (Open ("GameScene"), "ButtonAd"));
		Assert.Equal (1, Count (Example.Command ("wait 15"), "ButtonAd"));
	}

	[Fact]
	public void BackStartReturnsToTheStartScreen ()
	{
		Open ("GameScene");
		Assert.StartsWith ("StartScene", Example.Command ("press ButtonBackStart"));
	}

	[Fact]
	public void TheBannerIsRequestedAtTheBottom ()
	{
		// LoadScene then Printed, not Open, so the banner's output during the load frames is
		// caught.
		SceneManager.LoadScene ("GameScene");
		string printed = Printed ("wait 0");
		Assert.Contains ("Banner 320x50 requested", printed);
		Assert.Contains ("at the Bottom", printed);
	}

	[Fact]
	public void ATapWorthMoreThanTheMissingPointsLevelsUpOnceWithNoSurplus ()
	{
		// 8 + 10 passes level 0's 10, yet the level rises once and the 8 over is dropped, giving 0
		// of level 1's 30.
		PlayerPrefs.SetInt ("SCORE", 8);
		Open ("GameScene");
		Assert.Contains ("TextScore: ♥:0/30", Tap (HeartManager.HEART_KIND.HEARTC));
		Assert.Equal (1, PlayerPrefs.GetInt ("LEVEL", 0));
		Assert.Equal (0, PlayerPrefs.GetInt ("SCORE", -1));
	}

	[Fact]
	public void TheLastLevelFillsWithoutLevellingPastTheScoreTable ()
	{
		PlayerPrefs.SetInt ("LEVEL", 16);
		// One point reaches the cap of 99999, and the level stays 16 even after a reload.
		PlayerPrefs.SetInt ("SCORE", 99998);
		Open ("GameScene");
		Assert.Contains ("TextScore: ♥:99999/99999", Example.Command ("press Heart(Clone)"));
		Assert.Equal (16, PlayerPrefs.GetInt ("LEVEL", 0));
		Assert.Contains ("TextScore: ♥:99999/99999", Open ("GameScene"));
	}

	[Fact]
	public void EachKindOfHeartIsWorthItsPoints ()
	{
		PlayerPrefs.SetInt ("LEVEL", 1);
		Open ("GameScene");
		// Each tap adds to the last: 1, then 1 + 5 = 6, then 6 + 10 = 16.
		Assert.Contains ("TextScore: ♥:1/30", Tap (HeartManager.HEART_KIND.HEARTA));
		Assert.Contains ("TextScore: ♥:6/30", Tap (HeartManager.HEART_KIND.HEARTB));
		Assert.Contains ("TextScore: ♥:16/30", Tap (HeartManager.HEART_KIND.HEARTC));
	}
}
