// The start: does the engine's part for this game (builds the scene, runs the frame loop in real time) and
// reads the player's touches from standard input: send OBJECT METHOD [ARG], key KEY, wait SECONDS,
// show OBJECT, quit. Options: --server ADDRESS (the game server's address, default 127.0.0.1),
// --prefs FILE (where PlayerPrefs are kept).
using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		for (int i = 0; i + 1 < args.Length; i++)
		{
			if (args[i] == "--server") Scenes.ServerAddress = args[i + 1];
			if (args[i] == "--prefs") PlayerPrefs.FilePath = args[i + 1];
		}
		var lines = new BlockingCollection<string>();
		new Thread(() => { string l; while ((l = Console.ReadLine()) != null) lines.Add(l); lines.CompleteAdding(); }) { IsBackground = true }.Start();
		Scenes.Start();
		float resumeAt = 0f;
		EngineLoop.Run(() =>
		{
			while (Time.unscaledTime >= resumeAt && lines.TryTake(out string line))
				resumeAt = Time.unscaledTime + Commands.Execute(line);
			if (lines.IsCompleted && lines.Count == 0 && Time.unscaledTime >= resumeAt) EngineLoop.Quit = true;
		});
		return 0;
	}
}
