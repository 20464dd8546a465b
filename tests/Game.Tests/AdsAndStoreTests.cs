/*
 * Drives the game scene through scripted steps to check rewarded video ads, the in-app store and
 * the special code. Each test starts the scene and sets values on components fetched with
 * Play.Get. It then runs command strings such as "click Type.Method", "set Type.field value" and
 * "wait seconds", and asserts on window visibility, texts and coin counts. Each test ends with
 * Play.NoErrors. Store purchases count as paid only after UnityPurchasing.PayNextPurchaseForTest;
 * without it they are answered unpaid.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class AdsAndStoreTests
{
	[Fact]
	public void AWatchedVideoAfterGameOverDoublesTheRunsCoins()
	{
		GameScene.StartRun();
		GameScene.Quiet();
		MainCharacter hero = Play.Get<MainCharacter>();
		// Both counts start at 7, so a doubled run shows 14 in total and "+7" as the added amount.
		Play.Get<GameStatistic>().oneRunCoin = 7;
		Play.Get<ItemInformation>().coinGold = 7;
		GameScene.HitObstacle();
		Play.Run("wait 2", "click Ads.OpenWindowAdsCoin");
		Ads ads = Play.Get<Ads>();
		Assert.True(ads.adsWindow.activeSelf);
		Assert.Equal("Double coin gained by watching Video Ads", ads.titleTxt.text);
		Play.Run("click Ads.ShowRewardedAd");
		Assert.Equal(14, Play.Get<ItemInformation>().coinGold);
		Assert.Equal("+7", ads.coinAddedTxt.text);
		Assert.False(ads.buttonAds2x.activeSelf || ads.adsWindow.activeSelf);
		// The game over screen shows the doubled total only after this 2.1 second wait.
		Play.Run("wait 2.1");
		Assert.Equal("14", hero.gameOverScreen.GetComponent<EndSessionHandler>().coinGained.text);
		Play.NoErrors();
	}

	[Fact]
	public void AWatchedVideoChargesTheBattery()
	{
		GameScene.Start();
		GameScript game = Play.Get<GameScript>();
		Ads ads = Play.Get<Ads>();
		// Starting from 300, one watched ad should end at 800, so each ad adds 500.
		game.batteryNow = 300f;
		Play.Run("click ButtonBehaviour.ChargeBattery");
		Assert.True(ads.adsWindow.activeSelf);
		Play.Run("click Ads.ShowRewardedAd");
		Assert.True(ads.battAdded.activeSelf);
		Assert.False(ads.adsWindow.activeSelf || ads.batteryStatwin.activeSelf);
		Play.Run("wait 2.1");
		// The range allows a little drift during the 2.1 second wait.
		Assert.InRange(game.batteryNow, 800f, 801f);
		Play.Run("click ButtonBehaviour.ChargeBattery", "click Ads.ShowRewardedAd", "wait 2.1");
		// A second ad stops at batteryMaxValue instead of adding another 500; the compare uses
		// zero decimal places.
		Assert.Equal(game.batteryMaxValue, game.batteryNow, 0);
		// Closing the window without watching leaves the menu state at MainMenu.
		Play.Run("click ButtonBehaviour.ChargeBattery", "click Ads.CloseWindowAds");
		Assert.False(ads.adsWindow.activeSelf);
		Assert.Equal("MainMenu", Play.Get<ButtonBehaviour>().menuState);
		Play.NoErrors();
	}

	[Fact]
	public void TheStoreAnswersUnpaidAndNothingIsGiven()
	{
		GameScene.Start();
		IAPExecutor executor = Play.Get<IAPExecutor>();
		Play.Run("click ButtonBehaviour.ChargeCoin");
		Assert.True(Play.Get<ButtonBehaviour>().addedCoinWin.activeSelf);
		// No purchase was marked paid, so every buy here gets an unpaid answer.
		foreach (string buy in new[] { "Buy1000Coin", "Buy3000Coin", "Buy5000Coin", "BuyNoAds" })
			Play.Run("click IAPManager." + buy);
		Assert.Equal(0, Play.Get<ItemInformation>().coinGold);
		Assert.False(executor.purchaseWindow.activeSelf);
		Assert.True(executor.admobGameobject.activeSelf);
		Assert.False(PlayerPrefs.HasKey("NoAdsStat"));
		Play.NoErrors();
	}

	[Fact]
	public void APaidPurchaseGivesCoinsOrRemovesTheAds()
	{
		GameScene.Start();
		IAPExecutor executor = Play.Get<IAPExecutor>();
		int coins = 0;
		foreach (var (buy, amount) in new[] { ("Buy1000Coin", 1000), ("Buy3000Coin", 3000), ("Buy5000Coin", 5000) })
		{
			// This pays only the next purchase, so it is called again before each click.
			UnityPurchasing.PayNextPurchaseForTest();
			Play.Run("click IAPManager." + buy);
			// The expected total grows 1000, 4000, 9000 across the three buys.
			coins += amount;
			Assert.Equal(coins, Play.Get<ItemInformation>().coinGold);
			Assert.Equal("You have bought " + amount + " coin. Thanks", executor.resultPrize.text);
			Assert.True(executor.purchaseWindow.activeSelf);
			Play.Run("click IAPManager.CloseWindow");
			Assert.False(executor.purchaseWindow.activeSelf);
		}
		UnityPurchasing.PayNextPurchaseForTest();
		Play.Run("click IAPManager.BuyNoAds");
		Assert.False(executor.admobHandleObj.activeSelf || executor.admobHandleObjTxt.activeSelf || executor.admobGameobject.activeSelf || executor.freakoutGameobject.activeSelf);
		// NoAdsStat is saved in PlayerPrefs, so after Restart the ad object is still hidden.
		Assert.Equal(1, PlayerPrefs.GetInt("NoAdsStat"));
		GameScene.Restart();
		Assert.False(Play.Get<IAPExecutor>().admobGameobject.activeSelf);
		Play.NoErrors();
	}

	[Fact]
	public void TheSpecialCodeGivesFourHundredCoinsOnce()
	{
		GameScene.Start();
		ButtonBehaviour menu = Play.Get<ButtonBehaviour>();
		Play.Run("click ButtonBehaviour.ChargeCoin", "click ButtonBehaviour.EnterCode");
		SpecialCode code = Play.Get<SpecialCode>();
		Play.Run("click SpecialCode.StartEnterCode");
		// Starting entry moves the panel to y 350, and DoneEnterCode moves it back to 0.
		Assert.Equal(350f, code.transform.localPosition.y);
		// The lower-case form is rejected with ERROR and gives no coins, so the check is
		// case-sensitive.
		Play.Run("set SpecialCode.enterCode bj57yr", "click SpecialCode.SubmitCode");
		Assert.Equal("ERROR", code.result.text);
		Assert.Equal(0, Play.Get<ItemInformation>().coinGold);
		Play.Run("set SpecialCode.enterCode BJ57YR", "click SpecialCode.SubmitCode", "click SpecialCode.DoneEnterCode");
		Assert.Equal(0f, code.transform.localPosition.y);
		Assert.Equal("+ 400 COIN", code.result.text);
		Assert.Equal(400, Play.Get<ItemInformation>().coinGold);
		Assert.False(menu.specCode.activeSelf || menu.btnSpecCode.activeSelf);
		Play.Run("wait 1.1");
		Assert.False(menu.enterCodeWin.activeSelf);
		// Once used, the code button stays hidden after a restart.
		GameScene.Restart();
		Assert.False(Play.Get<ButtonBehaviour>().btnSpecCode.activeSelf);
		Play.NoErrors();
	}

	[Fact]
	public void TheExampleRewardedAdDoublesTheRunsCoins()
	{
		GameScene.Start();
		// The example ad doubles the run's coins from 9 to 18.
		Play.Get<GameStatistic>().oneRunCoin = 9;
		Play.Run("click UnityAdsExample.ShowRewardedAd");
		Assert.Equal(18, Play.Get<GameStatistic>().oneRunCoin);
		Play.NoErrors();
	}
}
