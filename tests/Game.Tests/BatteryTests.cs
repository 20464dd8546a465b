/*
 * Drives the game through the Play, GameScene and Engine helpers to check three things: how the
 * battery drains and refills, the timed coin bonus, and the saved volume settings. Each test sets
 * up a scene, writes public fields of live components, advances simulated time with wait commands
 * and asserts on fields, UI text and PlayerPrefs. After any restart, components are fetched again
 * with Play.Get, because earlier references belong to the replaced scene.
 */
using System;
using UnityEngine;
using Xunit;

public class BatteryTests
{
	[Fact]
	public void TheBatteryDrainsInARunRefillsInTheMenuAndShowsItsStatus()
	{
		GameScene.StartRun();
		GameScene.Quiet();
		GameScript game = Play.Get<GameScript>();
		// The charge is read before five seconds of running. A loss of 9.5 to 10.5 means the drain
		// is about two units per second.
		float before = game.batteryNow;
		Play.Run("wait 5");
		Assert.InRange(before - game.batteryNow, 9.5f, 10.5f);
		// Dropping the charge to 150 and waiting one short step is enough for the percent text to
		// take the exact Color32 compared below.
		game.batteryNow = 150f;
		Play.Run("wait 0.1");
		Assert.Equal((Color)new Color32(255, 71, 71, 255), game.batteryPercentTxt.color);

		// A fresh scene at level 1 replaces the components, so game is fetched again.
		GameScene.Start(1);
		game = Play.Get<GameScript>();
		game.batteryNow = 500f;
		// In the menu, ten seconds add about 0.5 to a 500 charge. That is why the status text
		// below begins with 500.5.
		Play.Run("wait 10");
		Assert.InRange(game.batteryNow, 500.4f, 500.6f);
		Play.Run("click ButtonBehaviour.ChargeBattery", "wait 0.1");
		Assert.True(Play.Get<ButtonBehaviour>().battStatWin.activeSelf);
		// Only the ends of the status text are checked: a label, a line break and the current
		// charge, then a fixed 900 capacity suffix.
		Assert.StartsWith("Battery Status :\n500.5", game.batteryCapacityStats.text);
		Assert.EndsWith("mAH /900mAH", game.batteryCapacityStats.text);
		// The bonus countdown is shown as two-digit hours, minutes and seconds.
		Assert.Matches("^[0-9]{2}:[0-9]{2}:[0-9]{2}$", game.hourlyBonusTxt.text);
		Play.Run("click ButtonBehaviour.BackButton");
		Assert.False(Play.Get<ButtonBehaviour>().battStatWin.activeSelf);
		Play.NoErrors();
	}

	[Fact]
	public void TimeAwayRefillsTheBatteryAndShortensTheBonusCountdownOnce()
	{
		// The PlayerPrefs values are written after Play.Start but before the first wait, so the
		// scene reads them when it first runs. They set: not a first launch, 100 charge, 7200
		// bonus seconds, and an exit time one hour ago stored as DateTime.ToBinary text.
		Play.Start("Game");
		PlayerPrefs.SetInt("FirstTime", 1);
		PlayerPrefs.SetFloat("NowBat", 100f);
		PlayerPrefs.SetFloat("HourBonus", 7200f);
		string hourAgo = DateTime.Now.AddHours(-1).ToBinary().ToString();
		PlayerPrefs.SetString("LastExitTime", hourAgo);
		Play.Run("wait 0.1");
		GameScript game = Play.Get<GameScript>();
		// One hour away adds about 180 to the charge (100 becomes 280) and takes 3600 seconds off
		// the 7200 countdown.
		Assert.InRange(game.batteryNow, 279f, 281f);
		Assert.InRange(game.hourlyBonus, 3599f, 3601f);

		// Going to the background writes a new exit time over the hour-old one.
		Play.Run("background");
		Assert.NotEqual(hourAgo, PlayerPrefs.GetString("LastExitTime"));
		Play.Run("foreground");
		// The hour-old exit time is written back before a restart. The charge stays within 1,
		// which shows the restart does not apply the time-away refill a second time.
		PlayerPrefs.SetString("LastExitTime", hourAgo);
		float battery = game.batteryNow;
		Play.Run("click ButtonBehaviour.RestartGame", "wait 0.1");
		Assert.InRange(Play.Get<GameScript>().batteryNow, battery - 1f, battery + 1f);
		Play.NoErrors();
	}

	[Fact]
	public void TheTimedCoinBonusRollsAPrizeThatCanBeGrabbed()
	{
		GameScene.Start();
		GameScript game = Play.Get<GameScript>();
		Play.Run("wait 0.1");
		// Right after the scene starts, both the bonus button and its notice are visible.
		Assert.True(game.buttonHourlyPrize.activeSelf && game.notificationPrize.activeSelf);
		// Claiming the bonus runs a roll that is over within 3.1 seconds. The countdown then
		// restarts near 7200, with at most ten seconds already spent.
		Play.Run("click GameScript.HourlyCoinGain", "wait 3.1");
		Assert.True(game.prizeResultWin.activeSelf && game.closePrizeBtn.activeSelf);
		Assert.False(game.buttonHourlyPrize.activeSelf);
		Assert.InRange(game.hourlyBonus, 7190f, 7200f);
		// The amount is cut out of text shaped "You Get N Coin" and must lie between 1 and 104.
		int prize = int.Parse(game.prizeGained.text.Replace("You Get ", "").Replace(" Coin", ""));
		Assert.InRange(prize, 1, 104);
		Play.Run("click GameScript.GrabPrize");
		// Grabbing pays the whole prize, so the wallet must have held nothing before.
		Assert.Equal(prize, Play.Get<ItemInformation>().coinGold);
		Assert.False(game.prizeResultWin.activeSelf);
		Play.NoErrors();
	}

	[Fact]
	public void VolumeSlidersSetEverySoundAndAreKept()
	{
		GameScene.Start(1);
		OptionBehaviour option = Play.Get<OptionBehaviour>();
		// Slider values are set by command, then a short wait lets the volumes follow them.
		Play.Run("click ButtonBehaviour.OptionScreen", "set OptionBehaviour.musicSlider 0.3", "set OptionBehaviour.soundEffectSlider 0.5", "wait 0.1");
		Assert.Equal(0.3f, option.bgmMenu.volume, 3);
		// Every sound-effect source takes the effect slider's value, not only the first.
		Assert.All(option.allSE, a => Assert.Equal(0.5f, a.volume, 3));
		Play.Run("click OptionBehaviour.SoundEffectPlayTest");
		Assert.True(option.allSE[0].isPlaying);
		// After a restart the sliders come back at the saved 0.3 and 0.5, and the menu music is
		// playing.
		GameScene.Restart();
		option = Play.Get<OptionBehaviour>();
		Assert.Equal(0.3f, option.musicSlider.value, 3);
		Assert.Equal(0.5f, option.soundEffectSlider.value, 3);
		Assert.True(option.bgmMenu.isPlaying);
		// Closing the popup and starting the game swaps the menu music for the gameplay music.
		Play.Run("click ButtonBehaviour.CloseFBPopup", "click ButtonBehaviour.StartGame");
		Assert.True(option.bgmGameplay.isPlaying && !option.bgmMenu.isPlaying);
		Play.NoErrors();
	}
}
