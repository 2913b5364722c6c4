/*
 * Play the story scene one click per line: level 0's chapter leads into the game, and level 16's
 * leads back to the start screen with the clear panel and FLAG 2.
 */
using UnityEngine;
using Xunit;

public class StoryTests : SceneTest
{
	[Fact]
	public void AChapterAdvancesOneLineAClickThenOpensTheGame ()
	{
		Open ("StotyScene");
		string screen = Example.Command ("wait 2");
		Assert.Contains ("Textbox: 俺は哲也という。この教会で神父をしている。", screen);
		Assert.Contains ("Shinpu: shinpuNormal, alpha 1", screen);
		Assert.Contains ("Textbox: 昼間はご近所の相談に乗ったり、懺悔を聞いたりで何かと忙しい。", Example.Command ("click"));
		Example.Command ("click");
		// The third click shows the fourth line, which draws Shinpu at half alpha.
		Assert.Contains ("Shinpu: shinpuNormal, alpha 0.5", Example.Command ("click"));

		for (int line = 5; line <= 14; line++) {
			screen = Example.Command ("click");
		}
		Assert.Contains ("それまで死なないでください！", screen);
		Assert.Equal (0, Count (screen, "PanelFadeOut(Clone)"));
		// The click after the fourteenth line starts the fade out; the game opens two seconds
		// later.
		screen = Example.Command ("click");
		Assert.StartsWith ("StotyScene", screen);
		Assert.Equal (1, Count (screen, "PanelFadeOut(Clone)"));
		Assert.StartsWith ("GameScene", Example.Command ("wait 2"));
	}

	[Fact]
	public void TheLastChapterEndsOnTheStartScreenWithTheClearPanel ()
	{
		PlayerPrefs.SetInt ("LEVEL", 16);
		Open ("StotyScene");
		string screen = Example.Command ("wait 2");
		string last = screen;
		// Capped at 100 clicks so a chapter that never leaves the scene still ends the loop; last
		// keeps the final story screen.
		for (int click = 0; click < 100 && screen.StartsWith ("StotyScene"); click++) {
			last = screen;
			screen = Example.Command ("click");
		}
		Assert.Contains ("Textbox: おわり", last);
		Assert.StartsWith ("StartScene", screen);
		Assert.Equal (1, Count (screen, "PanelClear"));
		Assert.Equal (2, PlayerPrefs.GetInt ("FLAG", 0));
	}
}
