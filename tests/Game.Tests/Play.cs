// Test helpers: each test starts a fresh engine on empty PlayerPrefs and drives it with the
// example's host calls.
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
	public static void Start(string scene)
	{
		Engine.Reset();
		// A new start of the app: the scripts' static fields start empty again.
		(MinusLifeTrigger.isHitObject, MinusLifeTrigger.sessionEnd, GameScript.saveProfiler, LanguangeSetting.languangeID) = (false, false, false, 0);
		Random.InitState(7);
		Facebook.Unity.FB.LogInForTest(null);
		Scenes.Register();
		Engine.LoadSceneNow(scene);
	}

	public static T Get<T>() where T : MonoBehaviour => Object.FindObjectOfType<T>();

	public static void Run(params string[] commands)
	{
		foreach (string c in commands) Host.Run(c);
	}

	public static void NoErrors() => Assert.Empty(Engine.Errors);
}

public static class GameScene
{
	/// <summary>Boots the Game scene on a fresh save and picks English, as a first launch does.</summary>
	public static void Start(int missionLevel = -1, params (string key, int value)[] prefs)
	{
		Play.Start("Game");
		if (missionLevel >= 0) PlayerPrefs.SetInt("MissionLevel", missionLevel);
		foreach (var (key, value) in prefs) PlayerPrefs.SetInt(key, value);
		Play.Run("wait 0.1", "click ButtonBehaviour.FirstTimeEng", "click ButtonBehaviour.CloseFBPopup");
	}

	/// <summary>A second start of the game on the same save.</summary>
	public static void Restart()
	{
		Application.Quit();
		Engine.LoadSceneNow("Game");
		Play.Run("wait 0.1");
	}

	/// <summary>Starts a run from the main menu (not the tutorial) and waits until play begins.</summary>
	public static void StartRun(int missionLevel = 1)
	{
		Start(missionLevel);
		Play.Run("click ButtonBehaviour.StartGame", "wait 4.5");
		Assert.True(Play.Get<GameScript>().gameisStart);
	}

	/// <summary>The screen pixel of a world point, for hold and tap.</summary>
	public static string At(float x, float y)
	{
		Vector3 p = Camera.main.WorldToScreenPoint(new Vector3(x, y, 0));
		return p.x.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + p.y.ToString(System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>Stops the stages and the bonus spawner from sending anything, so a test meets only what it places.</summary>
	public static void Quiet()
	{
		foreach (GameObject stage in Stages())
			stage.GetComponent<EnemyInstantiate>().enabled = false;
		Play.Get<BonusInstantiate>().CancelInvoke();
	}

	public static GameObject[] Stages()
	{
		StageGenerator s = Play.Get<StageGenerator>();
		return new[] { s.road, s.beach, s.space, s.graveyard, s.cliff, s.railway, s.chessboard, s.meadow, s.factory };
	}

	/// <summary>Puts an obstacle on the character, which ends the run.</summary>
	public static void HitObstacle()
	{
		Vector3 at = Play.Get<MainCharacter>().transform.position;
		Spawn("drum", at.x, at.y);
	}

	/// <summary>A copy of one of BonusInstantiate's pickup templates (battery, drone, coin ...), placed in the world.</summary>
	public static GameObject Pickup(string template, float x, float y)
	{
		var prefab = (GameObject)typeof(BonusInstantiate).GetField(template).GetValue(Play.Get<BonusInstantiate>());
		return Object.Instantiate(prefab, new Vector2(x, y), Quaternion.identity);
	}

	/// <summary>Walks the character into a new pickup.</summary>
	public static GameObject TakePickup(string template)
	{
		Vector3 at = Play.Get<MainCharacter>().transform.position;
		GameObject pickup = Pickup(template, at.x, at.y);
		Play.Run("wait 0.05");
		return pickup;
	}

	/// <summary>A copy of one of the stages' NPC templates, placed in the world.</summary>
	public static GameObject Spawn(string template, float x, float y)
	{
		EnemyInstantiate stage = Play.Get<StageGenerator>().road.GetComponent<EnemyInstantiate>();
		var prefab = (GameObject)typeof(EnemyInstantiate).GetField(template).GetValue(stage);
		return Object.Instantiate(prefab, new Vector2(x, y), Quaternion.identity);
	}
}
