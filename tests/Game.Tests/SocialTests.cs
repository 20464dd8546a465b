/*
 * Drives the menu's social features through scripted clicks, keys and waits with Play.Run, then
 * reads the results back through Play.Get, PlayerPrefs and static counters. Each test starts its
 * own scene with GameScene, so coins, the share counter and the open windows are set and checked
 * within one test. Every test ends with Play.NoErrors, so a logged error fails it even when every
 * assertion passed.
 */
using System.IO;
using Facebook.Unity;
using UnityEngine;
using Xunit;

public class SocialTests
{
	[Fact]
	public void LoggedOutTheLeaderboardAndShareAskToLogIn()
	{
		GameScene.Start();
		ButtonBehaviour menu = Play.Get<ButtonBehaviour>();
		GS.FBHandler fb = Play.Get<GS.FBHandler>();
		Play.Run("click ButtonBehaviour.FBLoginPopup");
		Assert.True(menu.fbWindow.activeSelf);
		Play.Run("click ButtonBehaviour.CloseFBPopup");
		Assert.False(menu.fbWindow.activeSelf);
		Play.Run("click ButtonBehaviour.LeaderBoardAccess");
		Assert.True(fb.pleaseLoginWindow.activeSelf);
		Assert.Equal("Please Login To Facebook to Access Leaderboard or App Sharing", Play.Get<LanguangeSetting>().notLoggedIn.text);
		// Closing the login prompt with its button from the main menu leaves the menu state at
		// MainMenu.
		Play.Run("click ButtonBehaviour.ClosePleaseLogin");
		Assert.False(fb.pleaseLoginWindow.activeSelf);
		Assert.Equal("MainMenu", menu.menuState);
		Play.Run("click ButtonBehaviour.ChargeCoin", "click ButtonBehaviour.ShareToFacebook");
		Assert.True(fb.pleaseLoginWindow.activeSelf);
		// Escape closes only the login prompt: the state stays ChargeCoin and the coin window
		// stays open behind it.
		Play.Run("key Escape");
		Assert.False(fb.pleaseLoginWindow.activeSelf);
		Assert.Equal("ChargeCoin", menu.menuState);
		Assert.True(menu.addedCoinWin.activeSelf);
		Play.NoErrors();
	}

	[Fact]
	public void LoggedInScoresArePostedReadBackAndSharingPaysWhenTheCounterIsZero()
	{
		GameScene.StartRun();
		FB.LogInForTest("Tester");
		// This stored high score of 120 is what the leaderboard shows after the restart, as
		// "Tester : 120".
		PlayerPrefs.SetInt("HighScore", 120);
		Play.Run("click ButtonBehaviour.RestartGame", "wait 0.1", "click ButtonBehaviour.LeaderBoardAccess");
		GS.FBHandler fb = Play.Get<GS.FBHandler>();
		Assert.True(fb.leaderboardWindow.activeSelf);
		Assert.Contains("Tester : 120", fb.leaderboardText.text);
		Play.Run("key Escape");
		Assert.False(fb.leaderboardWindow.activeSelf);

		// With the counter at zero, sharing pays 50 coins and sets CounterShare to 5. A second
		// share straight after pays nothing more, because the counter is no longer zero.
		Play.Run("click ButtonBehaviour.ChargeCoin", "click ButtonBehaviour.ShareToFacebook");
		Assert.Equal(50, Play.Get<ItemInformation>().coinGold);
		Assert.Equal(5, PlayerPrefs.GetInt("CounterShare"));
		Play.Run("click ButtonBehaviour.ShareToFacebook");
		Assert.Equal(50, Play.Get<ItemInformation>().coinGold);

		Play.Run("key Escape", "click ButtonBehaviour.StartGame", "wait 4.5");
		GameScene.Quiet();
		GameScene.HitObstacle();
		// One finished run lowers the counter from 5 to 4, and selecting English makes the counter
		// text read in English.
		Play.Run("wait 2", "click LanguangeSetting.SelectEnglish");
		Assert.Equal(4, fb.counterShare);
		Assert.Equal("Play for 4 times again", Play.Get<LanguangeSetting>().shareCounterTxt.text);
		Play.NoErrors();
	}

	[Fact]
	public void ScreenshotsAreSavedAtOnceOrAfterACountdown()
	{
		GameScene.Start();
		ButtonBehaviour menu = Play.Get<ButtonBehaviour>();
		// savedCount is static, so the checks compare against its value at the start rather than
		// against zero.
		int saved = CaptureAndSave.savedCount;
		Play.Run("click ButtonBehaviour.TakeScreenShoot");
		Assert.Equal(saved + 1, CaptureAndSave.savedCount);
		Assert.True(menu.savedToGallery.activeSelf);
		Assert.False(menu.captBtn.activeSelf);
		// After 2.1 s the capture and timer buttons are back and the saved note is hidden.
		Play.Run("wait 2.1");
		Assert.True(menu.captBtn.activeSelf && menu.captBtnTime.activeSelf);
		Assert.False(menu.savedToGallery.activeSelf);

		// The timer counts down once per second: 1.05 s in it shows 2, a second later it shows 1
		// with nothing saved yet, and after a third second it saves and hides the countdown.
		Play.Run("click ButtonBehaviour.TakeScreenShootWithTimer", "wait 1.05");
		Assert.True(menu.countTimer.activeSelf);
		Assert.Equal("2", menu.ssTimetTxt.text);
		Play.Run("wait 1");
		Assert.Equal("1", menu.ssTimetTxt.text);
		Assert.Equal(saved + 1, CaptureAndSave.savedCount);
		Play.Run("wait 1");
		Assert.Equal(saved + 2, CaptureAndSave.savedCount);
		Assert.False(menu.countTimer.activeSelf);
		Assert.True(menu.savedToGallery.activeSelf);
		Play.NoErrors();
	}

	[Fact]
	public void TheLiveCameraSwitchesBetweenThePhonesTwoCameras()
	{
		GameScene.Start();
		ButtonBehaviour menu = Play.Get<ButtonBehaviour>();
		Play.Run("click ButtonBehaviour.RealPhoto1");
		Assert.True(menu.realPhotoInterface.activeSelf);
		// Exactly one WebCamTexture plays at a time, and the view opens on the front camera.
		Assert.Equal("front", Assert.Single(WebCamTexture.playing).deviceName);
		Play.Run("click RealPhoto.SwitchCam");
		Assert.Equal("back", Assert.Single(WebCamTexture.playing).deviceName);
		Play.Run("key Escape");
		Assert.False(menu.realPhotoInterface.activeSelf);
		// Escape closes the view and leaves no camera playing.
		Assert.Empty(WebCamTexture.playing);
		// A reopened view switches as the first did.
		Play.Run("click ButtonBehaviour.RealPhoto1");
		Assert.Equal("front", Assert.Single(WebCamTexture.playing).deviceName);
		Play.Run("click RealPhoto.SwitchCam");
		Assert.Equal("back", Assert.Single(WebCamTexture.playing).deviceName);
		Play.Run("click RealPhoto.SwitchCam");
		Assert.Equal("front", Assert.Single(WebCamTexture.playing).deviceName);
		Play.NoErrors();
	}

	[Fact]
	public void LinksOpenTheirAddressesCheatFillsTheWalletAndExitQuits()
	{
		GameScene.Start();
		// Opened links are logged to the console, so its output is captured. It is restored right
		// after the clicks so that nothing else is swallowed.
		var output = new StringWriter();
		TextWriter console = System.Console.Out;
		System.Console.SetOut(output);
		Play.Run("click ButtonBehaviour.LikeFBPage", "click ButtonBehaviour.VisitBrirodex", "click ButtonBehaviour.RateUs");
		System.Console.SetOut(console);
		// Splitting on the logged marker gives one more piece than the marker occurs, hence the
		// minus one. Three clicks must open three addresses.
		Assert.Equal(3, output.ToString().Split("[open url] https://").Length - 1);
		Play.Run("click ButtonBehaviour.Cheat");
		Assert.Equal(999999, Play.Get<ItemInformation>().coinGold);
		// The cheat also shows a frame-time label. It is checked by pattern because its numbers
		// vary from run to run.
		Assert.Matches("^[0-9.]+ ms \\([0-9]+ fps\\)$", GUI.lastLabel);
		Play.Run("click ButtonBehaviour.ExitGame");
		Assert.True(Engine.QuitRequested);
		// Exiting writes the coin total to the CoinPrefs key.
		Assert.Equal(999999, PlayerPrefs.GetInt("CoinPrefs"));
		Play.NoErrors();
	}
}
