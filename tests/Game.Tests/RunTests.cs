/*
 * Checks a run from the start button onwards: the camera move, the low-battery block, aiming and
 * shooting by holding, scoring photographed NPCs, scrolling stages and spawns, sorting order, coin
 * columns and the stage probe. A hold is a command with a screen point from GameScene.At and a
 * duration in seconds.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RunTests
{
	[Fact]
	public void StartingARunHidesTheMenuAndMovesTheCameraIntoPlay()
	{
		GameScene.Start(1);
		ButtonBehaviour menu = Play.Get<ButtonBehaviour>();
		// 4.5 seconds covers the move from menu to play. The camera position is compared through
		// Vector3.ToString, which rounds its components.
		Play.Run("click ButtonBehaviour.StartGame", "wait 4.5");
		Assert.False(menu.startButton.activeSelf);
		Assert.True(Play.Get<GameScript>().gameisStart);
		Assert.Equal(new Vector3(0f, 0.1f, -10f).ToString(), Camera.main.transform.position.ToString());
		Assert.True(menu.pauseButton.activeSelf && menu.scoreUI.activeSelf);
		Play.NoErrors();
	}

	[Fact]
	public void ALowBatteryShowsTheWarningAndStartsNoRun()
	{
		GameScene.Start(1);
		ButtonBehaviour menu = Play.Get<ButtonBehaviour>();
		// At 150 charge, starting is refused: the warning shows, the start button stays and no run
		// begins.
		Play.Get<GameScript>().batteryNow = 150f;
		Play.Run("click ButtonBehaviour.StartGame", "wait 3");
		Assert.True(menu.batWarning.activeSelf);
		Assert.True(menu.startButton.activeSelf);
		Assert.False(Play.Get<GameScript>().gameisStart);
		Play.Run("click ButtonBehaviour.DisableBattWarning");
		Assert.False(menu.batWarning.activeSelf);
		Play.NoErrors();
	}

	[Fact]
	public void HoldingAimsAndShootsAfterOneSecondButNotSooner()
	{
		GameScene.StartRun();
		MainCharacter hero = Play.Get<MainCharacter>();
		GameStatistic stats = Play.Get<GameStatistic>();
		// A half-second hold moves the hero toward the pressed point but does not shoot.
		Play.Run("hold " + GameScene.At(2f, 0f) + " 0.5");
		Assert.Equal(0, stats.oneRunShoot);
		Assert.True(hero.transform.position.x > 1f);
		// Holding just over a second shoots once and lights the flash. The focus area opens
		// centred at x -2 and closes again within 0.25 seconds.
		Play.Run("hold " + GameScene.At(-2f, 0f) + " 1.05");
		Assert.Equal(1, stats.oneRunShoot);
		Assert.True(hero.flashLight.activeSelf);
		Assert.True(Play.Get<GameScript>().focusCollider.activeSelf);
		Assert.Equal(-2f, hero.centerFocus.transform.position.x, 2);
		Play.Run("wait 0.25");
		Assert.False(Play.Get<GameScript>().focusCollider.activeSelf);
		// The flash bar fills evenly while a press is held.
		Input.Press(360f, 640f);
		// After 0.35 seconds of pressing, the bar reads 0.3 to two decimal places.
		Engine.RunSeconds(0.35f);
		Assert.Equal(0.3f, Play.Get<GameScript>().flashSliderVal, 2);
		Play.NoErrors();
	}

	[Fact]
	public void APhotographedNpcScoresByItsTag()
	{
		GameScene.StartRun();
		GameStatistic stats = Play.Get<GameStatistic>();
		// A drum photographed just above itself scores 10 and raises the drum count. Its floating
		// text shows the points.
		GameObject drum = GameScene.Spawn("drum", 0f, -3.5f);
		Play.Run("hold " + GameScene.At(0f, -3f) + " 1.05", "wait 1");
		Assert.Equal(1, stats.countDrum);
		Assert.Equal(10, stats.score);
		Assert.Equal("10", stats.scoreText.text);
		Assert.Equal("+10 pts", drum.GetComponent<MovingNPC>().textPtstxt.text);

		// With sepia mode on, a car scores 48, so the total goes from 10 to 58.
		Play.Get<GameScript>().focusCollider.GetComponent<FocusScoring>().sepiaMode = true;
		GameObject car = GameScene.Spawn("car", 0f, -3.5f);
		Play.Run("hold " + GameScene.At(0f, -3f) + " 1.05", "wait 3");
		Assert.Equal(1, stats.countCar);
		Assert.Equal(58, stats.score);
		Assert.Equal("+48 pts", car.GetComponent<MovingNPC>().textPtstxt.text);
		Play.NoErrors();
	}

	[Fact]
	public void TheWorldScrollsOpensStagesAndSpawnsWalkers()
	{
		GameScene.StartRun();
		GameScript game = Play.Get<GameScript>();
		StageGenerator stages = Play.Get<StageGenerator>();
		float studioY = game.photoStudioBG.transform.position.y;
		// The hero's collider is switched off so no obstacle ends the run during the 40 seconds.
		game.mainCharacter.GetComponent<BoxCollider2D>().enabled = false;
		int spawned = 0;
		for (int i = 0; i < 40; i++)
		{
			Play.Run("wait 1");
			// Keeps the largest number of active walkers seen at any one-second check.
			spawned = System.Math.Max(spawned, Engine.Objects.Count(g => g.activeInHierarchy && g.GetComponent<MovingNPC>() != null));
		}
		// After 40 seconds, speed is above 1.5, the studio background has moved more than 30 up
		// and at least one stage is open. No walker remains above 17.5 unless it is tagged
		// LifeMinTrigger.
		Assert.True(game.gameSpeed > 1.5f);
		Assert.True(game.photoStudioBG.transform.position.y > studioY + 30f);
		Assert.True(Play.Get<GameStatistic>().stageTravelled >= 1);
		Assert.Contains(GameScene.Stages(), s => s.activeSelf);
		Assert.True(spawned > 0);
		Assert.DoesNotContain(Engine.Objects, g => g.GetComponent<MovingNPC>() != null && g.transform.position.y > 17.5f && g.tag != "LifeMinTrigger");

		// A grandma spawned at x 3 has walked left within a second.
		GameObject walker = GameScene.Spawn("grandma", 3f, -3f);
		Play.Run("wait 1");
		Assert.True(walker.transform.position.x < 3f);

		// A railway placed at height 26 produces an active train within 3.2 seconds, and the
		// camera shakes.
		stages.railway.SetActive(true);
		stages.railway.transform.position = new Vector3(0, 26f, 0);
		Play.Run("wait 3.2");
		Assert.Contains(Engine.Objects, g => g.GetComponent<TrainHit>() != null && g.activeInHierarchy);
		Assert.True(Play.Get<MinusLifeTrigger>().shakeCam);
		Play.NoErrors();
	}

	[Fact]
	public void LayerOrdersByItsTargetsHeight()
	{
		GameScene.StartRun();
		GameObject drum = GameScene.Spawn("drum", 0f, -3f);
		Layer layer = drum.GetComponent<Layer>();
		// A target at height 2 gives sorting order -200. For this point that matches -100 times y.
		layer.Target = new GameObject("Feet").transform;
		layer.Target.position = new Vector3(0, 2f, 0);
		Play.Run("wait 0.05");
		Assert.Equal(-200, drum.GetComponent<Renderer>().sortingOrder);
	}

	[Fact]
	public void CoinColumnsStandAroundTheirRolledX()
	{
		GameScene.StartRun();
		// The expected column size (4 to 16) and x (-2 to 2) are rolled in that order from
		// generators seeded with 3. Every coin must stand within 0.77 of that x.
		Random.InitState(3);
		var same = new System.Random(3);
		int count = same.Next(4, 17);
		float posonX = -2f + (float)same.NextDouble() * 4f;
		Engine.Click(Play.Get<BonusInstantiate>(), "CoinInstant");
		GameObject[] coins = Engine.Objects.Where(g => g.tag == "Coin" && g.activeInHierarchy).ToArray();
		Assert.Equal(count, coins.Length);
		Assert.All(coins, c => Assert.InRange(c.transform.position.x, posonX - 0.77f, posonX + 0.77f));
	}

	[Fact]
	public void OnlyTheStageLayerCountsAsGroundUnderTheProbe()
	{
		GameScene.StartRun();
		StageGenerator stages = Play.Get<StageGenerator>();
		Play.Run("wait 1");
		int opened = Play.Get<GameStatistic>().stageTravelled;
		// With every stage and the studio floor switched off, a drum at the probe point does not
		// count as ground. The probe reports a new stage, so the count rises by one.
		foreach (GameObject stage in GameScene.Stages())
			stage.SetActive(false);
		Play.Get<GameScript>().tutorialObj.GetComponent<Tutorial>().studioFloor.SetActive(false);
		GameScene.Spawn("drum", stages.playerStageCheck.position.x, stages.playerStageCheck.position.y);
		Play.Run("wait 0.1");
		Assert.Equal(opened + 1, Play.Get<GameStatistic>().stageTravelled);
	}
}
