// Plays the game as the host does (host/Program.cs: Main on an object, frames, the README's commands), each test in an
// assembly load context of its own, so that the game's static state starts afresh as in a new run of the program.
// The save is a PlayerPrefs file of the test run's own; the server stand-in answers as the game's HTTP proxy (and
// relays the Google Play Games rooms).
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Loader;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class GameRun
{
	static readonly string Bin = AppContext.BaseDirectory;
	static readonly string Prefs = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId + ".prefs");
	static readonly string[] Fresh = { "UnityEngine", "Plugins", "Assembly-CSharp", "Host", "Tests" };

	static readonly Lazy<bool> Services = new Lazy<bool>(() =>
	{
		int port = 20000 + Environment.ProcessId % 20000;
		string root = Bin;
		while (!File.Exists(Path.Combine(root, "Game.sln"))) root = Path.GetDirectoryName(root);
		string dll = Path.Combine(root, "stubs", "Server", "bin", "Debug", "net10.0", "Server.dll");
		var server = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + port) { RedirectStandardOutput = true, UseShellExecute = false });
		server.StandardOutput.ReadLine();
		server.StandardOutput.BaseStream.CopyToAsync(Stream.Null);	// its log of requests, so that it never blocks
		AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { server.Kill(); } catch (Exception) { } };
		Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
		Environment.SetEnvironmentVariable("UNITY_RANDOM_SEED", "7");
		return true;
	});

	sealed class Context : AssemblyLoadContext
	{
		public Context() : base(true) { }
		protected override Assembly Load(AssemblyName name)
		{
			return Array.IndexOf(Fresh, name.Name) < 0 ? null : LoadFromAssemblyPath(Path.Combine(Bin, name.Name + ".dll"));
		}
	}

	// Runs the static method `body` of type t as a new run of the program; what it asserts fails the test. jugador is
	// the Google Play Games player's number (GPG_PLAYER_ID); with none the device has no account to sign in with.
	public static void Run(Type t, string body, string jugador = null)
	{
		using (Juego juego = new Juego(jugador)) juego.Run(t, body);
	}

	// A run of the program that a test drives step by step (two of them play each other): its own context, save file
	// and player, whose settings each step sets, as the run's own process would have them.
	public sealed class Juego : IDisposable
	{
		readonly Context context = new Context();
		readonly string prefs, jugador;

		public Juego(string jugador)
		{
			_ = Services.Value;
			this.jugador = jugador;
			prefs = jugador == null ? Prefs : Prefs + "." + jugador;
		}

		// Calls the static method `body` of type t in this run.
		public object Run(Type t, string body, params object[] args)
		{
			Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
			Environment.SetEnvironmentVariable("GPG_PLAYER_ID", jugador);
			try
			{
				Type fresh = context.LoadFromAssemblyName(t.Assembly.GetName()).GetType(t.FullName);
				return fresh.GetMethod(body, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, args);
			}
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}

		public void Dispose() { context.Unload(); }
	}

	// An empty save (a new player); the test seeds it with PlayerPrefs.Set* before Start.
	public static void NewSave()
	{
		File.Delete(Environment.GetEnvironmentVariable("PLAYERPREFS_FILE"));
		PlayerPrefs.Reload();
	}

	// The program starts: the save is written as seeded, Main comes to life and the first frames run.
	public static void Start()
	{
		PlayerPrefs.Save();
		Program.Start();
	}

	// The player's commands, as typed to the host.
	public static void Play(params string[] commands)
	{
		foreach (string c in commands) Program.Command(c);
	}

	// Taps the story on until it stands at line `hasta` (0: until it ends); the first tap on a line still typing only
	// completes its text.
	public static void Historia(int hasta)
	{
		for (int i = 0; i < 40 && (hasta == 0 ? HistoriaManager.HistoriaActiva : HistoriaManager.InicioGlobal < hasta); i++)
			Play("click HistoriaPrefb/HitHistoria BoxCollider");
	}

	// A new game's story played through: tapped to the starter pets, pet n (1..3) chosen, tapped to its end on the menu.
	public static void NuevaPartida(int n)
	{
		Historia(1216);
		Play("click SetPet(Clone)/SelPet" + n + " SeleccionaPet", "click AlertasSeguroSelPet(Clone)/AlertRect/HitHistoriaBtnAceptar AceptarPet");
		Historia(0);
	}

	// The text a scene object shows.
	public static string Text(string path)
	{
		return GameObject.Find(path).GetComponent<TextMesh>().text;
	}
}
