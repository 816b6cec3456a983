using UnityEngine;
using Xunit;

public class Tests {
	[Fact]
	public void TimerShrinksBarThenShowsFailAndPauses () {
		Timer timer = Program.Level(7);
		Program.Run(timer, 30);
		Assert.Equal(0.5f, timer.bar.size, 0.01f);
		Assert.False(timer.pop.fail.enabled);
		Program.Run(timer, 31);
		Assert.True(timer.pop.fail.enabled);
		Assert.Equal("Score7", timer.pop.score.text);
		Assert.Equal(0f, Time.timeScale);
	}
}
