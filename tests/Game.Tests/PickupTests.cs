/*
 * Checks pickups taken during a run: coins, the drone magnet, batteries, timed power-ups with
 * their bars, and power-ups counted in shots. GameScene.TakePickup returns the pickup object, and
 * Assert.False on it relies on Unity treating a destroyed object as false.
 */
using UnityEngine;
using Xunit;

public class PickupTests
{
	[Fact]
	public void CoinsGoToTheWalletAndTheDroneMagnetPullsThemIn()
	{
		GameScene.StartRun();
		GameScene.Quiet();
		GameStatistic stats = Play.Get<GameStatistic>();
		ItemInformation wallet = Play.Get<ItemInformation>();
		MainCharacter hero = Play.Get<MainCharacter>();
		hero.accumulateMissionCoin = true;
		GameObject coin = GameScene.TakePickup("coin");
		// A collected coin is destroyed and adds 1 each to the wallet, the run coins and the coin
		// total. Coins do not count as bonus pickups.
		Assert.False(coin);
		Assert.Equal((1, 1, 1), (wallet.coinGold, stats.oneRunCoin, stats.accumulativeCoin));
		Assert.Equal(0, stats.bonusPickedUp);

		GameObject drone = GameScene.TakePickup("drone");
		// The drone switches the magnet on. A coin 2.5 to the right of and 2 below the hero is
		// then pulled in and collected within a second.
		Assert.True(Play.Get<GameScript>().coinMagnet.activeSelf);
		GameObject far = GameScene.Pickup("coin", hero.transform.position.x + 2.5f, hero.transform.position.y - 2f);
		Play.Run("wait 1");
		Assert.False(far);
		Assert.Equal(2, wallet.coinGold);
		Play.NoErrors();
	}

	[Fact]
	public void ABatteryAddsAHundredUpToTheMaximum()
	{
		GameScene.StartRun();
		GameScene.Quiet();
		GameScript game = Play.Get<GameScript>();
		// A battery adds 100, so 500 becomes 600.
		game.batteryNow = 500f;
		GameObject battery = GameScene.TakePickup("battery");
		Assert.InRange(game.batteryNow, 599f, 600f);
		Assert.False(battery);
		// From 850, adding 100 would pass the maximum, so the charge ends at the maximum instead.
		game.batteryNow = 850f;
		GameScene.TakePickup("battery");
		Assert.InRange(game.batteryNow, game.batteryMaxValue - 1f, game.batteryMaxValue);
		// Both batteries count as bonus pickups.
		Assert.Equal(2, Play.Get<GameStatistic>().bonusPickedUp);
		Play.NoErrors();
	}

	[Fact]
	public void TimedPowerUpsRunTheirBarsInTheNextFreeSlot()
	{
		GameScene.StartRun();
		GameScene.Quiet();
		GameScript game = Play.Get<GameScript>();
		MainCharacter hero = Play.Get<MainCharacter>();
		FocusScoring focus = game.focusCollider.GetComponent<FocusScoring>();
		// The speed bar's height is read first. Sepia, taken second, sits 60 above it in the next
		// free slot.
		float slot = game.charaMovSliderGameObj.transform.localPosition.y;
		GameScene.TakePickup("speedChara");
		GameScene.TakePickup("sephia");
		// Speed raises movement to 10 while it lasts. Once it ends, movement is back at 4.
		Assert.Equal(10, hero.charaMovementSpeed);
		Assert.True(focus.sepiaMode && game.sephiaBG.activeSelf);
		Assert.Equal(slot + 60f, game.sephiaGameObj.transform.localPosition.y);
		Play.Run("wait 5");
		// Taking speed again after five seconds puts its bar back at about 8.
		GameScene.TakePickup("speedChara");
		Assert.InRange(game.charaMovSliderVal, 7.9f, 8f);
		// Sepia ends about 8.5 seconds after it was taken, while the renewed speed still holds.
		Play.Run("wait 3.5");
		Assert.False(focus.sepiaMode || game.sephiaGameObj.activeSelf);
		Assert.Equal(10, hero.charaMovementSpeed);
		Play.Run("wait 5");
		Assert.Equal(4, hero.charaMovementSpeed);
		Assert.False(game.charaMovSliderGameObj.activeSelf);

		GameScene.TakePickup("selfie");
		GameScene.TakePickup("drone");
		Assert.True(focus.selfieMode && game.coinMagnet.activeSelf);
		// Slowdown halves time. Nine seconds later, time, selfie mode and the magnet are all back
		// to normal, and six bonus pickups have been counted.
		GameScene.TakePickup("slowdown");
		Play.Run("wait 0.1");
		Assert.Equal(0.5f, Time.timeScale);
		Play.Run("wait 9");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(focus.selfieMode || game.coinMagnet.activeSelf);
		Assert.Equal(6, Play.Get<GameStatistic>().bonusPickedUp);
		Play.NoErrors();
	}

	[Fact]
	public void ShotPowerUpsLastFiveShotsAndComeBackAsFive()
	{
		GameScene.StartRun();
		GameScene.Quiet();
		GameScript game = Play.Get<GameScript>();
		GameStatistic stats = Play.Get<GameStatistic>();
		BoxCollider2D focusBox = game.focusCollider.GetComponent<BoxCollider2D>();
		// Speed capture and wide angle each last five shots. The wide counter shows 5 and the
		// focus box widens from 3 to 5.
		GameScene.TakePickup("speedCapture");
		GameScene.TakePickup("wide");
		Assert.Equal("5", game.textWideAngleText.text);
		Play.Run("wait 0.1");
		Assert.Equal(5f, focusBox.size.x);
		// With speed capture active, a 0.55 second hold is enough to shoot once.
		Play.Run("hold " + GameScene.At(0f, 0f) + " 0.55");
		Assert.Equal(1, stats.oneRunShoot);
		// Four more shots use both power-ups up and hide their counters, and the box returns to 3.
		// After that a 0.55 second hold no longer shoots, so the count stays at 5.
		for (int i = 0; i < 4; i++) Play.Run("hold " + GameScene.At(0f, 0f) + " 0.55");
		Assert.False(game.textWideAngle.activeSelf || game.textNjepredSpeed.activeSelf);
		Play.Run("wait 0.1");
		Assert.Equal(3f, focusBox.size.x);
		Play.Run("hold " + GameScene.At(0f, 0f) + " 0.55");
		Assert.Equal(5, stats.oneRunShoot);

		// Taking wide and tele together gives each a count of 5 and makes the box 5 by 5.
		GameScene.TakePickup("wide");
		GameScene.TakePickup("tele");
		Assert.Equal(5, game.textWideAngleVal);
		Assert.Equal(5, game.textTeleScopeVal);
		Play.Run("wait 0.1");
		Assert.Equal((5f, 5f), (focusBox.size.x, focusBox.size.y));
		Play.NoErrors();
	}
}
