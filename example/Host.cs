// The host's commands, shared by the example and the tests: frames, clicks, input and the
// readout of the running scene.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	/// <summary>
	/// Parses with the invariant culture, so "0.5" reads the same under any locale; a malformed or
	/// missing number throws out of Run.
	/// </summary>
	static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	/// <summary>
	/// Splitting drops repeated spaces, so a blank line gives null; commands that return early
	/// answer for themselves, and the rest fall through to the scene check at the end.
	/// </summary>
	public static string Run(string line)
	{
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return null;
		string scene = Engine.SceneName;
		switch (w[0])
		{
			case "wait": Engine.RunSeconds(F(w[1])); break;
			case "click": return Click(w[1], w.Length > 2 ? w[2] : null);
			// The value is the rest of the line joined again with single spaces, so repeated
			// spaces in typed text collapse to one.
			case "set": return Set(w[1], string.Join(" ", w.Skip(2)));
			// The extra frame after Release lets scripts see GetMouseButtonUp; Input clears that
			// flag at the end of the frame.
			case "hold": Input.Press(F(w[1]), F(w[2])); Engine.RunSeconds(F(w[3])); Input.Release(); Engine.RunFrame(); break;
			case "tap": Input.Press(F(w[1]), F(w[2])); Engine.RunFrame(); Input.Release(); Engine.RunFrame(); break;
			case "key": Input.PressKey(Enum.Parse<KeyCode>(w[1])); Engine.RunFrame(); break;
			case "background": Engine.ApplicationPause(true); return "In the background.";
			case "foreground": Engine.ApplicationPause(false); return "Back in the foreground.";
			case "show": return Show();
			case "prefs": return string.Join("\n", PlayerPrefs.All.Select(p => p.Key + " = " + Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
			case "quit": Application.Quit(); return "Quit.";
			default: return "Unknown command: " + w[0];
		}
		// Compares against the scene name taken before the command, so a load set off during the
		// command's frames answers "Scene: " plus the new name.
		return Engine.SceneName != scene ? "Scene: " + Engine.SceneName : "ok";
	}

	/// <summary>The scene's one active component of that type.</summary>
	public static MonoBehaviour Find(string type) => Engine.Objects.Where(g => g.activeInHierarchy)
		.SelectMany(g => g.GetComponents<MonoBehaviour>()).FirstOrDefault(b => b.GetType().Name == type);

	static string Click(string target, string arg)
	{
		string[] p = target.Split('.');
		MonoBehaviour b = Find(p[0]);
		if (b == null) return "No active " + p[0];
		if (b.GetType().GetMethods().All(m => m.Name != p[1])) return "No method " + target;
		// The error count is taken before and after, so an exception in the call or in the frame
		// after it answers "Script exception.".
		int errors = Engine.Errors.Count;
		Engine.Click(b, p[1], arg == null ? new object[0] : new object[] { arg });
		Engine.RunFrame();
		return Engine.Errors.Count > errors ? "Script exception." : "Clicked " + target;
	}

	static string Set(string target, string value)
	{
		string[] p = target.Split('.');
		MonoBehaviour b = Find(p[0]);
		// Needs a public instance field; a missing script or field leaves widget null and ends in
		// the error answer.
		object widget = b?.GetType().GetField(p[1])?.GetValue(b);
		if (widget is Slider slider) slider.value = F(value);
		else if (widget is InputField field) field.text = value;
		else return "No slider or input field " + target;
		Engine.RunFrame();
		return "Set " + target;
	}

	static string Show()
	{
		var s = new StringBuilder("Scene: " + Engine.SceneName + "\n");
		foreach (GameObject g in Engine.Objects.Where(g => g.activeInHierarchy))
			foreach (Text t in g.GetComponents<Text>().Where(t => t.enabled && t.text != ""))
				s.Append("  [" + g.name + "] " + t.text.Replace("\n", " / ") + "\n");
		Scenes.Status(s);
		// lastLabel keeps the text of the last OnGUI label drawn in any earlier frame.
		if (GUI.lastLabel != null) s.Append("GUI: " + GUI.lastLabel + "\n");
		s.Append("Script exceptions caught: " + Engine.Errors.Count);
		return s.ToString();
	}
}
