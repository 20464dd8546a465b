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
		Random.InitState(7);
		Scenes.Register();
		Engine.LoadSceneNow(scene);
	}

	public static T Get<T>() where T : MonoBehaviour => (T)Host.Find(typeof(T).Name);

	public static void Run(params string[] commands)
	{
		foreach (string c in commands) Host.Run(c);
	}

	public static void NoErrors() => Assert.Empty(Engine.Errors);
}

public static class GameScene
{
	/// <summary>Boots the Game scene on a fresh save and picks English, as a first launch does.</summary>
	public static void Start(int missionLevel = -1)
	{
		Play.Start("Game");
		if (missionLevel >= 0) PlayerPrefs.SetInt("MissionLevel", missionLevel);
		Play.Run("wait 0.1", "click ButtonBehaviour.FirstTimeEng", "click ButtonBehaviour.CloseFBPopup");
	}

	/// <summary>A second start of the game on the same save.</summary>
	public static void Restart()
	{
		Application.Quit();
		Engine.LoadSceneNow("Game");
		Play.Run("wait 0.1");
	}

	public static T Get<T>() where T : MonoBehaviour => Object.FindObjectOfType<T>();
}
