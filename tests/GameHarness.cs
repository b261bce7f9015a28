// Test helpers: the game server stand-in runs on a loopback address, port 80, for the whole run; each test builds the
// start's scene afresh (the game's statics back to their first values) and steps the frame loop in
// simulated time.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class ServerFixture : IDisposable
{
	static readonly HttpClient http = new HttpClient();
	/// <summary>The loopback address the server stand-in listens on for this run (env GAME_TEST_HOST; else the first of
	/// 127.0.0.1-127.0.0.9 where port 80 is free).</summary>
	public static string Host;
	Process server;
	/// <summary>What the server stand-in printed, one line a request.</summary>
	public static readonly List<string> Output = new List<string>();

	public ServerFixture()
	{
		string given = Environment.GetEnvironmentVariable("GAME_TEST_HOST");
		for (int n = 1; n <= 9; n++)
		{
			Host = given ?? "127.0.0." + n;
			if (Listen()) return;
			if (given != null) break;
		}
		throw new Exception("the game server stand-in could not listen on port 80: " + string.Join(" | ", Output));
	}

	bool Listen()
	{
		string dll = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../stubs/GameServer/bin/Debug/net10.0/GameServer.dll"));
		server = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --port 80 --host " + Host) { RedirectStandardOutput = true, UseShellExecute = false });
		server.OutputDataReceived += (s, e) => { if (e.Data != null) lock (Output) Output.Add(e.Data); };
		server.BeginOutputReadLine();
		for (int i = 0; i < 100; i++)
		{
			if (server.HasExited) { server.WaitForExit(); return false; }
			try { Post("checkkey.php", ("USERNAME", "PING")); } catch (Exception) { System.Threading.Thread.Sleep(100); continue; }
			if (!server.WaitForExit(300)) return true;
		}
		throw new Exception("the game server stand-in did not start");
	}

	/// <summary>A post to the server stand-in, as the game makes them (tests arrange a player's record this way).</summary>
	public static string Post(string php, params (string, string)[] fields)
	{
		var form = new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.Item1, f.Item2)));
		HttpResponseMessage r = http.PostAsync("http://" + Host + ":80/" + php, form).Result;
		r.EnsureSuccessStatusCode();
		return r.Content.ReadAsStringAsync().Result;
	}

	public void Dispose() { try { server.Kill(); } catch (Exception) { } }
}

[CollectionDefinition("game")]
public class GameCollection : ICollectionFixture<ServerFixture> { }

public static class Game
{
	public static readonly List<string> Log = new List<string>();
	static Game() { UnityEngine.Debug.Logged += line => Log.Add(line); }

	/// <summary>Starts the game as the start does; a user name makes a returning player, guide sets the tutorial step (GUIDESTATE) reached.</summary>
	public static void Start(string user = null, int seed = 1, string server = null, int guide = 0)
	{
		ResetStatics();
		EngineLoop.Reset();
		Log.Clear();
		PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid() + ".json");
		PlayerPrefs.Reload();
		if (user != null) { PlayerPrefs.SetString("IDS6", user); PlayerPrefs.Save(); }
		if (guide > 0) { PlayerPrefs.SetInt("GUIDESTATE", guide); PlayerPrefs.Save(); }
		UnityEngine.Random.InitState(seed);
		Scenes.ServerAddress = server ?? ServerFixture.Host;
		Scenes.Start();
	}

	/// <summary>A new player record on the server with the given amounts, named for the test.</summary>
	public static string NewPlayer(string name, int gold = 0, int gem = 0, int round = 0)
	{
		string user = name + Guid.NewGuid().ToString("N").Substring(0, 6);
		ServerFixture.Post("CallCreateAccount.php", ("USERNAME", user));
		if (gold > 0) ServerFixture.Post("getgold.php", ("USERNAME", user), ("GET_GOLD", gold.ToString()));
		if (gem > 0) ServerFixture.Post("fillgem.php", ("USERNAME", user), ("FILLGEM", gem.ToString()));
		if (round > 0) ServerFixture.Post("charlevelup.php", ("USERNAME", user), ("THISCASE", "roundend"), ("CURRENTROUND", round.ToString()), ("CURRENTEXP", "0"), ("TOTALEXP", "0"));
		return user;
	}

	public static void Run(float seconds) { EngineLoop.Advance(seconds); }
	public static void Do(params string[] commands) { foreach (string c in commands) Run(Commands.Execute(c)); }
	public static string Text(string obj) { return GameObject.Find(obj).GetComponent<UILabel>().text; }
	public static bool Logged(string part) { return Log.Any(l => l.Contains(part)); }
	public static bool ServerLogged(string part) { lock (ServerFixture.Output) return ServerFixture.Output.Any(l => l.Contains(part)); }
	/// <summary>The player's record as the server keeps it.</summary>
	public static Newtonsoft.Json.Linq.JObject Record(string user) { return Newtonsoft.Json.Linq.JObject.Parse(ServerFixture.Post("load.php", ("USERNAME", user))); }

	// The statics' first values, taken before any game code ran; each start gets fresh copies of them.
	static readonly List<(FieldInfo, object)> firstValues = new[] { typeof(GameMgr).Assembly, typeof(UILabel).Assembly }
		.SelectMany(a => a.GetTypes()).Where(t => !t.IsGenericTypeDefinition)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
		.Where(f => !f.IsLiteral && !f.IsInitOnly).Select(f => (f, f.GetValue(null))).ToList();
	static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

	static void ResetStatics()
	{
		foreach ((FieldInfo f, object v) in firstValues) f.SetValue(null, Fresh(v));
	}
	static object Fresh(object v)
	{
		if (v == null || v is string || v.GetType().IsValueType || v is UnityEngine.Object || v is Delegate) return v;
		if (v is Array a) return a.Clone();
		if (v is System.Collections.IList l)
		{
			var n = (System.Collections.IList)Activator.CreateInstance(v.GetType());
			foreach (object e in l) n.Add(e);
			return n;
		}
		return memberwiseClone.Invoke(v, null);
	}
}
