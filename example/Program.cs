// The start: plays Unity's part. It loads the saved PlayerPrefs, opens the Logo scene as the phone
// does, and then reads one command a line from standard input (see README.md).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		PlayerPrefs.Load(Path.Combine(AppContext.BaseDirectory, "../../../PlayerPrefs.txt"));
		Scenes.Register();
		Engine.LoadSceneNow("Logo");
		Console.WriteLine("Scene: Logo. Commands: wait S, click C.M [arg], set C.f value, hold X Y S, tap X Y, key Name, background, foreground, show, prefs, quit");
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
		{
			string reply = Host.Run(line.Trim());
			if (reply != null) Console.WriteLine(reply);
		}
		if (!Engine.QuitRequested) Application.Quit();
		Console.WriteLine("Bye. Script exceptions caught: " + Engine.Errors.Count);
	}
}
