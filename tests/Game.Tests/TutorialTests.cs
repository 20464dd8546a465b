/*
 * Walks the first-run tutorial by clicking its Next button, holding touches at scene positions and
 * waiting, then checks tutorialStep after each action. StartTutorial starts a fresh scene and
 * presses Start, which leads into the tutorial. Next clicks the Next button a given number of
 * times.
 */
using UnityEngine;
using Xunit;

public class TutorialTests
{
	static Tutorial StartTutorial()
	{
		GameScene.Start();
		Play.Run("click ButtonBehaviour.StartGame");
		return Play.Get<Tutorial>();
	}

	static void Next(int times)
	{
		for (int i = 0; i < times; i++) Play.Run("click Tutorial.NextButton");
	}

	[Fact]
	public void TheTutorialLeadsFromAFreshSaveToLevelOne()
	{
		Tutorial tutorial = StartTutorial();
		Transform hero = Play.Get<MainCharacter>().transform;
		Play.Run("wait 7.2");
		Assert.True(tutorial.panelWelcome.activeSelf);
		// The game is paused while the tutorial panels are shown.
		Assert.Equal(0f, Time.timeScale);
		Next(1);
		Assert.Equal("This is your camera battery", tutorial.txtBat.text);
		Next(11);
		Play.Run("wait 7.5");
		Assert.Equal(13, tutorial.tutorialStep);
		Next(1);
		Vector3 motorCycle = tutorial.motorCycle.transform.position;
		Play.Run("hold " + GameScene.At(motorCycle.x, motorCycle.y) + " 1.2");
		Assert.True(Play.Get<GameScript>().focusCollider.GetComponent<FocusScoring>().tutorialMotorCycleHit);
		Play.Run("wait 4.5");
		Assert.Equal(16, tutorial.tutorialStep);
		Next(1);
		// A 0.3 s tap, a pause, then a 1.1 s hold at x 2.5 moves the hero to about x 2 and reaches
		// step 18. The position check rounds both values to one decimal place.
		Play.Run("hold " + GameScene.At(2.5f, 0.1f) + " 0.3", "wait 0.5", "hold " + GameScene.At(2.5f, 0.1f) + " 1.1");
		Assert.Equal(18, tutorial.tutorialStep);
		Assert.Equal(2f, hero.position.x, 1);
		Play.Run("wait 4.5");
		Next(1);
		Play.Run("hold " + GameScene.At(-3.5f, -3f) + " 0.3", "wait 0.5", "hold " + GameScene.At(-3.5f, -3f) + " 3");
		Assert.Equal(22, tutorial.tutorialStep);
		// Step 22 becomes 23 on its own during the wait, and this turns on selfie mode.
		Play.Run("wait 9");
		Assert.Equal(23, tutorial.tutorialStep);
		Assert.True(Play.Get<GameScript>().focusCollider.GetComponent<FocusScoring>().selfieMode);
		Next(1);
		Play.Run("hold " + GameScene.At(hero.position.x, hero.position.y) + " 1.2");
		Assert.Equal(26, tutorial.tutorialStep);
		Assert.Equal("Tutorial Complete", tutorial.txtMotorCycle.text);
		// Finishing saves MissionLevel 1, and Level 1's mission still shows after a restart.
		Play.Run("wait 10");
		MissionGame mission = Play.Get<MissionGame>();
		Assert.True(mission.bonusWinDialog.activeSelf);
		Assert.Equal("Congratulations, you have complete the tutorial", mission.upToLevelText.text);
		Assert.Equal(1, PlayerPrefs.GetInt("MissionLevel"));
		GameScene.Restart();
		Assert.Equal("Level 1", Play.Get<MissionGame>().missionLvText.text);
		Assert.Equal("Play a game for 40 Second", Play.Get<MissionGame>().mission1.text);
		Play.NoErrors();
	}

	[Theory]
	[InlineData(17, 2.5f)]
	[InlineData(20, -3.5f)]
	public void ReleasingBeforeHalfASecondDoesNotAdvance(int step, float x)
	{
		Tutorial tutorial = StartTutorial();
		Play.Run("wait 4.5");
		// Steps 17 and 20 are the hold steps of the full walk. Holds of 0.2 s and 0.3 s are both
		// under half a second, so they must leave the step unchanged.
		tutorial.tutorialStep = step;
		Play.Run("hold " + GameScene.At(x, -3f) + " 0.2", "wait 1.5", "hold " + GameScene.At(x, -3f) + " 0.3", "wait 1");
		Assert.Equal(step, tutorial.tutorialStep);
		Play.NoErrors();
	}
}
