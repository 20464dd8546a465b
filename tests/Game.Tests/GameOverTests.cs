/*
 * Checks what ends or halts a run: an obstacle hit with its slow motion, game-over screen, saved
 * scores and counters; two hits close together; pause and resume; and the restart prompt. Counters
 * are seeded through GameScene.Start and read back from PlayerPrefs after the scene has had time
 * to react.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class GameOverTests
{
	[Fact]
	public void HittingAnObstacleEndsTheRunWithTheGameOverScreen()
	{
		// The ad counter starts at 3 and the share counter at 2. After one loss, an ad is shown,
		// the ad counter resets to 0 and the share counter drops to 1.
		GameScene.Start(1, ("AdsCounter", 3), ("CounterShare", 2));
		Play.Run("click ButtonBehaviour.StartGame", "wait 4.5");
		GameScript game = Play.Get<GameScript>();
		GameStatistic stats = Play.Get<GameStatistic>();
		MinusLifeTrigger life = Play.Get<MinusLifeTrigger>();
		MainCharacter hero = Play.Get<MainCharacter>();
		// Score and run coins are written directly so the end screen can be checked. 42 becomes ":
		// 42 pts" in both the score and the saved high score.
		stats.score = 42;
		stats.oneRunCoin = 7;
		int ads = Advertisement.shownCount;
		GameScene.HitObstacle();
		Play.Run("wait 0.05");
		// Shortly after the hit, time runs at 0.3 speed while the camera shakes and the skull is
		// shown.
		Assert.Equal(0.3f, Time.timeScale, 3);
		Assert.True(life.shakeCam && life.skullDie.activeSelf);
		Play.Run("wait 1.8");
		EndSessionHandler end = hero.gameOverScreen.GetComponent<EndSessionHandler>();
		Assert.True(end.gameObject.activeSelf);
		Assert.False(hero.gameObject.activeSelf);
		Assert.Equal(": 42 pts", end.scoreTxt.text);
		Assert.Equal(": 42 pts", end.hiScoreTxt.text);
		Assert.Equal("7", end.coinGained.text);
		Assert.Equal(42, PlayerPrefs.GetInt("HighScore"));
		Assert.True(PlayerPrefs.HasKey("AccumulateCoin"));
		Assert.Equal(1, PlayerPrefs.GetInt("CounterShare"));
		Assert.Equal(ads + 1, Advertisement.shownCount);
		Assert.Equal(0, PlayerPrefs.GetInt("AdsCounter", -1));
		// About 1.5 seconds later the score is reset to 0, but the coin text keeps the run's 7.
		Play.Run("wait 1.5");
		Assert.Equal(0, stats.score);
		Assert.Equal("7", end.coinGained.text);
		Play.NoErrors();
	}

	[Fact]
	public void TwoObstaclesMetInOneHitCountOneLoss()
	{
		// Two hits 0.1 seconds apart change each counter only once: the ad counter goes from 0 to
		// 1 and the share counter from 2 to 1.
		GameScene.Start(1, ("AdsCounter", 0), ("CounterShare", 2));
		Play.Run("click ButtonBehaviour.StartGame", "wait 4.5");
		GameScene.Quiet();
		GameScene.HitObstacle();
		Play.Run("wait 0.1");
		GameScene.HitObstacle();
		Play.Run("wait 2");
		Assert.Equal((1, 1), (PlayerPrefs.GetInt("AdsCounter"), PlayerPrefs.GetInt("CounterShare")));
		Play.NoErrors();
	}

	[Fact]
	public void PauseStopsTimeAndResumeLetsItRun()
	{
		GameScene.StartRun();
		Play.Run("click ButtonBehaviour.PauseGame");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Play.Get<GameScript>().uiPauseGame.activeSelf);
		// Game speed is read before three seconds at time scale 0 and must come back unchanged.
		float speed = Play.Get<GameScript>().gameSpeed;
		Play.Run("wait 3");
		Assert.Equal(speed, Play.Get<GameScript>().gameSpeed);
		Play.Run("click ButtonBehaviour.ResumeGame", "wait 0.1");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Play.Get<GameScript>().uiPauseGame.activeSelf);
		Play.NoErrors();
	}

	[Fact]
	public void RestartAsksThenReloadsTheGameKeepingBatteryAndBonusTimer()
	{
		GameScene.StartRun();
		ButtonBehaviour menu = Play.Get<ButtonBehaviour>();
		// The restart prompt uses the main-menu window. Cancelling only closes it.
		Play.Run("click ButtonBehaviour.PromptRestartGame");
		Assert.True(menu.promptMainMenuWin.activeSelf);
		Play.Run("click ButtonBehaviour.CancelMainMenu");
		Assert.False(menu.promptMainMenuWin.activeSelf);
		float battery = Play.Get<GameScript>().batteryNow;
		// Restarting saves the current charge under NowBat and reloads the scene. Afterwards the
		// menu is a new instance in the MainMenu state, and the charge and countdown match the
		// saved values.
		Play.Run("click ButtonBehaviour.PromptRestartGame", "click ButtonBehaviour.RestartGame", "wait 0.1");
		Assert.Equal(battery, PlayerPrefs.GetFloat("NowBat"), 1);
		GameScript game = Play.Get<GameScript>();
		Assert.NotSame(menu, Play.Get<ButtonBehaviour>());
		Assert.Equal("MainMenu", Play.Get<ButtonBehaviour>().menuState);
		Assert.True(Play.Get<ButtonBehaviour>().startButton.activeSelf);
		Assert.Equal(battery, game.batteryNow, 0);
		Assert.Equal(PlayerPrefs.GetFloat("HourBonus"), game.hourlyBonus, 0);
		Play.NoErrors();
	}
}
