/*
 * Checks the boot chain by elapsed time: Logo lasts about three seconds, then Loading fills its
 * bar and hands over to Game roughly a second later.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BootTests
{
	[Fact]
	public void LogoOpensLoadingThenLoadingOpensGame()
	{
		Play.Start("Logo");
		Play.Run("wait 2.9");
		Assert.Equal("Logo", Engine.SceneName);
		Play.Run("wait 0.2");
		Assert.Equal("Loading", Engine.SceneName);
		Slider bar = Play.Get<LoadingScreen>().loadingBar;
		Play.Run("wait 0.55");
		Assert.True(bar.value > 0f);
		Play.Run("wait 0.5");
		Assert.Equal("Game", Engine.SceneName);
		Play.NoErrors();
	}
}
