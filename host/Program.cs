// The engine's part, as Unity plays it: one object carries Main, frames are stepped, and the player's input is
// read from standard input, one command a line (see README):
//   click <object path> <Script> [tag] [field=value ...]   hold <path> <Script> <frames>
//   event <object path> <Method>   frames <n>   quit
using System;
using System.Globalization;
using System.Threading;
using UnityEngine;

static class Program
{
	const int FramesPerCommand = 10;

	static int Main()
	{
		Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
		new GameObject("Main").AddComponent<global::Main>();
		Engine.Frames(FramesPerCommand);
		string line;
		bool quit = false;
		while (!quit && !Engine.QuitRequested && (line = Console.ReadLine()) != null)
		{
			string[] w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0 || w[0].StartsWith("#")) continue;
			Console.WriteLine("> " + line.Trim());
			switch (w[0])
			{
				case "click": if (w.Length >= 3) Engine.Click(Prepare(w)); break;
				case "hold": if (w.Length >= 4) Engine.Hold(Prepare(w, 3), int.Parse(w[3])); break;
				case "event": if (w.Length >= 3) GameObject.Find(w[1]).SendMessage(w[2]); break;
				case "frames": Engine.Frames(w.Length > 1 ? int.Parse(w[1]) : 1); continue;
				case "quit": quit = true; continue;
				default: Console.WriteLine("unknown command: " + w[0]); continue;
			}
			Engine.Frames(FramesPerCommand);
		}
		Engine.Quit();
		return 0;
	}

	// Finds the tapped object and gives it the script, tag and inspector values the scene would give it.
	static GameObject Prepare(string[] w, int from = 3)
	{
		GameObject go = GameObject.Find(w[1]);
		Component script = go.GetComponent(w[2]) ?? go.AddComponent(w[2]);
		for (int i = from; i < w.Length; i++)
		{
			int eq = w[i].IndexOf('=');
			if (eq < 0) { go.tag = w[i]; continue; }
			var field = script.GetType().GetField(w[i].Substring(0, eq),
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			string value = w[i].Substring(eq + 1);
			field.SetValue(script, field.FieldType.IsEnum ? Enum.Parse(field.FieldType, value)
				: Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
		}
		return go;
	}
}
