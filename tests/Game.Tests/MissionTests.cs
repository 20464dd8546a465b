/*
 * Checks the three challenge slots of each mission level: their texts, when a slot is met, banking
 * met slots at game over, levelling up with its bonus, buying a skip, and which running totals
 * stop once banked. Slot state is read from mstat1 to mstat3, where these tests show 0 for open, 2
 * for met in the current run and 1 for banked, and from the m and tmp keys in PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class MissionTests
{
	/// <summary>
	/// Ends the run with a hit, then waits two seconds so the game-over handling can bank met
	/// slots.
	/// </summary>
	static void Die()
	{
		GameScene.HitObstacle();
		Play.Run("wait 2");
	}

	[Fact]
	public void TheLevelsChallengesShowAndAClearIsAnnounced()
	{
		GameScene.StartRun();
		MissionGame mission = Play.Get<MissionGame>();
		// A level 1 run shows its three challenges. Slot 3 includes a running count, 0 out of 40.
		Assert.Equal("Level 1", mission.missionLvText.text);
		Assert.Equal("Play a game for 40 Second", mission.mission1.text);
		Assert.Equal("Get 40 coins in total (0/40)", mission.missionGplay3.text);
		// A score of 50 meets slot 2. The Replace call normalizes the space before the CLEAR mark
		// so the comparison works either way.
		Play.Get<GameStatistic>().score = 50;
		Play.Run("wait 0.1");
		Assert.Equal("Score 50 pts in a session(CLEAR)", mission.missionGplay2.text.Replace(" (CLEAR)", "(CLEAR)"));
		Assert.True(mission.clear2.activeSelf && mission.onStageClear.activeSelf);
		Assert.Equal("Score 50 pts in a session", mission.missionCompleteText.text);
		// The clear announcement is gone three seconds later.
		Play.Run("wait 3");
		Assert.False(mission.onStageClear.activeSelf);
		Play.NoErrors();
	}

	[Fact]
	public void ChallengesMetInTheRunAreBankedAtGameOver()
	{
		GameScene.StartRun();
		MissionGame mission = Play.Get<MissionGame>();
		GameScene.Quiet();
		Play.Get<GameStatistic>().score = 50;
		Play.Run("wait 0.1");
		Die();
		// At game over, met slot 2 goes from 2 to 1 both in memory and in PlayerPrefs. tmp2
		// records it, and its stamp animation flag is set.
		Assert.Equal((0, 1, 0), (mission.mstat1, mission.mstat2, mission.mstat3));
		Assert.Equal((0, 1, 0), (PlayerPrefs.GetInt("m1"), PlayerPrefs.GetInt("m2"), PlayerPrefs.GetInt("m3")));
		Assert.Equal(1, PlayerPrefs.GetInt("tmp2"));
		Assert.True(mission.clear2.GetComponent<Animator>().GetBool("Stamp"));
		Play.NoErrors();
	}

	[Fact]
	public void BankingTheLastChallengeLevelsUpOnceAndPaysOneBonus()
	{
		// Slot 3 was banked at an earlier game over (tmp3 stays 1) and slot 1 was skipped.
		GameScene.Start(1, ("m1", 1), ("m3", 1), ("tmp3", 1));
		Play.Run("click ButtonBehaviour.StartGame", "wait 4.5");
		GameScene.Quiet();
		MissionGame mission = Play.Get<MissionGame>();
		// A score of 60 meets slot 2, the only one still open. Dying banks it, completes all three
		// and takes the level from 1 to 2.
		Play.Get<GameStatistic>().score = 60;
		Play.Run("wait 0.1");
		Die();
		// The level-up popup appears about 1.6 seconds after game over and the bonus dialog about
		// three seconds after that. All slots are reset to 0 for the new level.
		Play.Run("wait 1.6");
		Assert.True(mission.levelUpPopup.activeSelf);
		Play.Run("wait 3");
		Assert.True(mission.bonusWinDialog.activeSelf);
		Assert.Equal("Congratulations \nYou are now Level 2", mission.upToLevelText.text);
		Assert.Equal(2, PlayerPrefs.GetInt("MissionLevel"));
		Assert.Equal((0, 0, 0), (mission.mstat1, mission.mstat2, mission.mstat3));
		int coins = Play.Get<ItemInformation>().coinGold;
		// Closing the bonus dialog pays exactly 50 coins.
		Play.Run("click MissionGame.CloseDialogBonus");
		Assert.Equal(coins + 50, Play.Get<ItemInformation>().coinGold);
		Play.NoErrors();
	}

	[Fact]
	public void SkippingAChallengeCostsFourHundredCoinsForTheChosenSlotOnly()
	{
		GameScene.Start(1);
		ItemInformation wallet = Play.Get<ItemInformation>();
		MissionGame mission = Play.Get<MissionGame>();
		ButtonBehaviour menu = Play.Get<ButtonBehaviour>();
		// 399 coins is one short of the 400 price, so the purchase fails and neither the wallet
		// nor slot 1 changes.
		wallet.coinGold = 399;
		Play.Run("click ButtonBehaviour.MissionWindow", "click ButtonBehaviour.SkipMissionButton", "click ButtonBehaviour.Skip1", "click ButtonBehaviour.SkipYesButton");
		Assert.True(menu.failedToPurchase.activeSelf);
		Assert.Equal((399, 0), (wallet.coinGold, mission.mstat1));
		Play.Run("click ButtonBehaviour.SkipMissionNo");
		Assert.False(menu.skipMissionWin.activeSelf);

		wallet.coinGold = 1000;
		// Confirming without choosing a slot first charges nothing.
		Play.Run("click ButtonBehaviour.SkipMissionButton", "click ButtonBehaviour.SkipYesButton");
		Assert.Equal(1000, wallet.coinGold);
		// Choosing slot 2 charges 400 (1000 becomes 600), banks only slot 2 and closes the window.
		Play.Run("click ButtonBehaviour.Skip2", "click ButtonBehaviour.SkipYesButton");
		Assert.Equal((600, 0, 1), (wallet.coinGold, mission.mstat1, mission.mstat2));
		Assert.False(menu.skipMissionWin.activeSelf);
		Play.Run("click ButtonBehaviour.SkipMissionButton", "click ButtonBehaviour.SkipYesButton");
		Assert.Equal(600, wallet.coinGold);
		Play.NoErrors();
	}

	/// <summary>
	/// Each row gives a level, the slot banked beforehand and the running total that slot tracks at
	/// that level.
	/// </summary>
	[Theory]
	[InlineData(14, "m2", "score")]
	[InlineData(17, "m3", "shoot")]
	[InlineData(19, "m2", "coin")]
	[InlineData(21, "m2", "shoot")]
	[InlineData(29, "m1", "coin")]
	public void ABankedTotalStopsCounting(int level, string banked, string total)
	{
		// All three counting flags are switched on. After one step, the test checks that the flag
		// tied to the banked slot has been switched back off.
		GameScene.Start(level, (banked, 1));
		MainCharacter hero = Play.Get<MainCharacter>();
		FocusScoring focus = Play.Get<GameScript>().focusCollider.GetComponent<FocusScoring>();
		(hero.accumulateMissionCoin, hero.accumulateMissionShoot, focus.accumulateMissionScore) = (true, true, true);
		Play.Run("wait 0.1");
		bool counting = total == "coin" ? hero.accumulateMissionCoin : total == "shoot" ? hero.accumulateMissionShoot : focus.accumulateMissionScore;
		Assert.False(counting);
	}

	[Fact]
	public void TheCoinTotalOfLevel16CountsCoins()
	{
		// At level 16, picking up one coin adds 1 to the coin total.
		GameScene.StartRun(16);
		GameScene.Quiet();
		GameScene.TakePickup("coin");
		Assert.Equal(1, Play.Get<GameStatistic>().accumulativeCoin);
	}

	[Fact]
	public void ThresholdsAreMetAtExactlyTheTarget()
	{
		// At level 9, setting both counts to exactly 3 meets slots 1 and 2.
		GameScene.Start(9);
		GameStatistic stats = Play.Get<GameStatistic>();
		(stats.countStoneGolem, stats.countKrab) = (3, 3);
		Play.Run("wait 0.1");
		Assert.Equal((2, 2), (Play.Get<MissionGame>().mstat1, Play.Get<MissionGame>().mstat2));

		GameScene.Start(17);
		// At level 17, a score of exactly 350 meets slot 2.
		Play.Get<GameStatistic>().score = 350;
		Play.Run("wait 0.1");
		Assert.Equal(2, Play.Get<MissionGame>().mstat2);

		// Level 25's third challenge is two minutes without a picture.
		GameScene.Start(25);
		(Play.Get<GameStatistic>().timePlayed, Play.Get<GameStatistic>().bonusPickedUp) = (120, 1);
		// 120 seconds played meets slot 3 even with one bonus picked up. The CLEAR mark is
		// stripped before the text is compared.
		Play.Run("wait 0.1");
		Assert.Equal("Play without taking picture for 2 minutes", Play.Get<MissionGame>().mission3.text.Replace(" (CLEAR)", ""));
		Assert.Equal(2, Play.Get<MissionGame>().mstat3);
	}

	[Fact]
	public void FinishingTheTutorialIsAnnouncedAsSuch()
	{
		// With all three level 0 slots banked, the level becomes 1 within five seconds, and the
		// tutorial message is shown instead of the level message.
		GameScene.Start(0, ("m1", 1), ("m2", 1), ("m3", 1));
		Play.Run("wait 5");
		Assert.Equal("Congratulations, you have complete the tutorial", Play.Get<MissionGame>().upToLevelText.text);
		Assert.Equal(1, PlayerPrefs.GetInt("MissionLevel"));
		Play.NoErrors();
	}
}
