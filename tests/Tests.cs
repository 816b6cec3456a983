/*
 * xUnit checks of the level timer and menu flow, driven through Program; the constructor redirects
 * Console to a StringWriter so stub log lines can be matched. Static stub state such as the object
 * list and timeScale persists across tests.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class Tests {
	System.IO.StringWriter output = new();

	public Tests () { System.Console.SetOut(output); }

	[Fact]
	public void TimerShrinksBarThenShowsFailAndPauses () {
		Timer timer = Program.Level(7);
		Program.Run(timer, 30);
		Assert.Equal(0.5f, timer.bar.size, 0.01f);
		Assert.False(timer.pop.fail.enabled);
		// With 61 s in all, the test expects the fail canvas, the score text and a zero timeScale
		// only after this run.
		Program.Run(timer, 31);
		Assert.True(timer.pop.fail.enabled);
		Assert.Equal("Score7", timer.pop.score.text);
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void EscapeAsksRatingThenQuitMenuThenQuits () {
		guimenu menu = Program.Menu();
		Behaviour[] buttons = { menu.play, menu.exit, menu.level, menu.rate };
		Assert.False(menu.rateUs.enabled || menu.quitMenu.enabled);
		Program.Act(menu, "Escape");
		Assert.True(menu.rateUs.enabled);
		Assert.DoesNotContain(buttons, button => button.enabled);
		Program.Act(menu, "noRate");
		Assert.True(menu.quitMenu.enabled && !menu.rateUs.enabled);
		Program.Act(menu, "NoPress");
		Assert.DoesNotContain(buttons, button => !button.enabled);
		Program.Act(menu, "YesPress");
		Assert.EndsWith("Quit\n", output.ToString());
	}

	[Fact]
	public void RateNowShowsChartboostAdAndQuitMenuThenStore () {
		guimenu menu = Program.Menu();
		Program.Act(menu, "rateNow");
		Assert.True(menu.quitMenu.enabled);
		Assert.Matches("Chartboost show Default\nOpenURL .*details", output.ToString());
	}

	[Fact]
	public void PlayGameShowsAnAdThenLoadsLevelSelect () {
		guimenu menu = Program.Menu();
		Program.Act(menu, "PlayGame");
		// The first PlayGame runs with the Unity Ads stub not ready; Initialize in test mode makes
		// isReady true for the second.
		Advertisement.Initialize("test", true);
		Program.Act(menu, "PlayGame");
		Assert.Matches("no ad found\nLoadLevel LevelSelect\nUnity Ads show\nLoadLevel LevelSelect", output.ToString());
	}
}
