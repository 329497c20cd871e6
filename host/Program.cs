// The engine's part, as Unity plays it: one object carries Main, frames are stepped, and the player's input is
// read from standard input, one command a line (see README):
//   click <object path> <Script> [tag] [field=value ...]   hold <path> <Script> <frames>
//   drag <path> <Script> <frames> <onto path>
//   attach <object path> <Script> [tag] [field=value ...]   event <object path> <Method>   frames <n>   type <text>   quit
using System;
using System.Globalization;
using System.Threading;
using UnityEngine;

public static class Program
{
	const int FramesPerCommand = 10;

	static int Main()
	{
		Start();
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null && Command(line)) { }
		Engine.Quit();
		return 0;
	}

	// What Unity does when the scene opens: the object carrying Main comes to life and frames begin.
	public static void Start()
	{
		Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
		new GameObject("Main").AddComponent<global::Main>();
		Engine.Frames(FramesPerCommand);
	}

	// One command of the player; false once it is "quit".
	public static bool Command(string line)
	{
		string[] w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w[0].StartsWith("#")) return true;
		Console.WriteLine("> " + line.Trim());
		switch (w[0])
		{
			case "click": Engine.Click(Prepare(w, 3)); break;
			case "hold": Engine.Hold(Prepare(w, 4), int.Parse(w[3])); break;
			case "drag": Engine.Hold(Prepare(w, 5), int.Parse(w[3]), GameObject.Find(w[4])); break;
			case "attach": Prepare(w, 3); break; // a prefab's script, started when the prefab appears, before any tap
			case "event": GameObject.Find(w[1]).SendMessage(w[2]); break;
			case "frames": Engine.Frames(w.Length > 1 ? int.Parse(w[1]) : 1); return true;
			case "type": iPhoneKeyboard.current.text = line.Trim().Substring(4).Trim(); break; // the open on-screen keyboard
			case "quit": return false;
			default: Console.WriteLine("unknown command: " + w[0]); return true;
		}
		Engine.Frames(FramesPerCommand);
		return true;
	}

	// Finds the tapped object and gives it the script, tag and inspector values the scene would give it.
	static GameObject Prepare(string[] w, int from)
	{
		GameObject go = GameObject.Find(w[1]);
		Component script = go.GetComponent(w[2]) ?? go.AddComponent(w[2]);
		Engine.Frame(); // its Start runs first, as in the scene, then the inspector values stand
		for (int i = from; i < w.Length; i++)
		{
			int eq = w[i].IndexOf('=');
			if (eq < 0) { go.tag = w[i]; continue; }
			var field = script.GetType().GetField(w[i].Substring(0, eq),
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			string value = w[i].Substring(eq + 1);
			field.SetValue(script, field.FieldType.IsEnum ? Enum.Parse(field.FieldType, value)
				: typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType) ? Resources.Load(value, field.FieldType) // an asset, by its path
				: Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
		}
		return go;
	}
}
