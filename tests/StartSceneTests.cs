/*
 * Drive the start screen's buttons by name and check which panels show, which scene opens and the
 * saved FLAG. With FLAG 0 the start button begins the story, with 1 it opens the game, and with 2
 * it shows the clear panel.
 */
using System;
using UnityEngine;
using Xunit;

public class StartSceneTests : SceneTest
{
	[Fact]
	public void OpensWithAFadeInAndShowsTheClearPanelOnceCleared ()
	{
		string screen = Open ("StartScene");
		Assert.Equal (1, Count (screen, "PanelFadeIn(Clone)"));
		Assert.Equal (0, Count (screen, "PanelClear"));

		// Set on this scene's button, the flag still holds after the reload makes new buttons, and
		// the screen saves it as FLAG.
		UnityEngine.Object.FindObjectOfType<ButtonStartPicture> ().StartFlag = 2;
		screen = Open ("StartScene");
		Assert.Equal (1, Count (screen, "PanelClear"));
		Assert.Equal (2, PlayerPrefs.GetInt ("FLAG", 0));
	}

	[Fact]
	public void NewGameFadesOutAndOpensTheStoryAfterTwoSeconds ()
	{
		Open ("StartScene");
		string screen = Example.Command ("press ButtonStart");
		// The press only starts the fade out; FLAG turns 1 and the story opens two seconds later.
		Assert.StartsWith ("StartScene", screen);
		Assert.Equal (1, Count (screen, "PanelFadeOut(Clone)"));
		Assert.Equal (0, PlayerPrefs.GetInt ("FLAG", 0));

		Assert.StartsWith ("StotyScene", Example.Command ("wait 2"));
		Assert.Equal (1, PlayerPrefs.GetInt ("FLAG", 0));
	}

	[Fact]
	public void ContinueOpensTheGameOrTheClearPanel ()
	{
		PlayerPrefs.SetInt ("FLAG", 1);
		Open ("StartScene");
		// With FLAG 1 the scene changes within the press command's own frames.
		Assert.StartsWith ("GameScene", Example.Command ("press ButtonStart"));

		PlayerPrefs.SetInt ("FLAG", 2);
		Open ("StartScene");
		string screen = Example.Command ("press ButtonStart");
		Assert.StartsWith ("StartScene", screen);
		Assert.Equal (1, Count (screen, "PanelClear"));
	}

	[Fact]
	public void ResetAsksThenDeletesTheSavedGame ()
	{
		PlayerPrefs.SetInt ("FLAG", 1);
		Open ("StartScene");
		Assert.Equal (1, Count (Example.Command ("press ButtonReset"), "PanelReset"));
		// Find only reaches active objects, so the Yes and No buttons can be pressed only while
		// PanelReset shows.
		Assert.Equal (0, Count (Example.Command ("press ButtonResetNo"), "PanelReset"));
		Assert.Equal (1, PlayerPrefs.GetInt ("FLAG", 0));

		Example.Command ("press ButtonReset");
		string screen = Example.Command ("press ButtonResetYes");
		Assert.Equal (0, Count (screen, "PanelReset"));
		Assert.Equal (1, Count (screen, "PanelResetComplete"));
		// FLAG reads 0 after Yes, where No had kept it at 1.
		Assert.Equal (0, PlayerPrefs.GetInt ("FLAG", 0));
		Assert.Equal (0, Count (Example.Command ("press ButtonCloseResetComplete"), "PanelResetComplete"));
	}

	[Fact]
	public void CreditsOpenAndClose ()
	{
		Open ("StartScene");
		Assert.Equal (1, Count (Example.Command ("press ButtonCredit"), "PanelCredit"));
		Assert.Equal (0, Count (Example.Command ("press ButtonCloseCredit"), "PanelCredit"));
	}

	[Fact]
	public void BooksOpensTheAuthorsAddress ()
	{
		Open ("StartScene");
		Example.Command ("press ButtonCredit");
		Assert.Equal ("Open URL: https://books.example/author/", Printed ("press ButtonBooks").Trim ());
	}

	[Fact]
	public void TweetOpensTheTweetAddressWithTheMessageEscaped ()
	{
		const string ADDRESS = "Open URL: https://twitter.com/intent/tweet?text=";
		PlayerPrefs.SetInt ("FLAG", 2);
		Open ("StartScene");
		Example.Command ("press ButtonStart");
		string printed = Printed ("press ButtonTweet").Trim ();
		Assert.StartsWith (ADDRESS, printed);
		string query = printed.Substring (ADDRESS.Length);
		// Only unreserved characters and percent escapes may remain, so the Japanese text must
		// arrive escaped.
		Assert.Matches ("^[A-Za-z0-9%._~-]+$", query);
		string message = Uri.UnescapeDataString (query);
		Assert.StartsWith ("Androidアプリゲーム", message);
		Assert.EndsWith (" https://game-site.example/", message);
	}

	[Fact]
	public void CloseClearHidesTheClearPanel ()
	{
		PlayerPrefs.SetInt ("FLAG", 2);
		Open ("StartScene");
		Example.Command ("press ButtonStart");
		// As in the continue test, the start press shows the clear panel, and this press hides it.
		Assert.Equal (0, Count (Example.Command ("press ButtonCloseClear"), "PanelClear"));
	}
}
