// The scenes, built in code as the Unity scenes would hold them: objects, their components and
// the fields the scenes set. Builders are registered under the names the scripts load.
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	public static void Register()
	{
		Engine.RegisterScene("Logo", Logo);
		Engine.RegisterScene("Loading", Loading);
		Engine.RegisterScene("Game", Game);
	}

	static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

	static void Logo()
	{
		Add<LogoStart>("Logo");
	}

	static void Loading()
	{
		Add<LoadingScreen>("LoadingScreen").loadingBar = Add<Slider>("LoadingBar");
	}

	static void Game()
	{
	}

	/// <summary>The game's state, for the host's show command.</summary>
	public static void Status(StringBuilder s)
	{
	}
}
