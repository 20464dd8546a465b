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
