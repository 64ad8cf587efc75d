using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine, the game's singletons and the console are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the game through the host, as typed lines would.
public static class Play
{
	// Loads a level afresh, as a new run of the game would, and returns what its start logged.
	public static string Scene(int level)
	{
		Time.time = 0;
		Time.timeScale = 1;
		AudioListener.pause = false;
		Application.LoadLevel(level);
		return Log(Host.Load);
	}

	public static string Run(params string[] lines)
	{
		return Log(() => Array.ForEach(lines, Host.Run));
	}

	public static string Log(Action action)
	{
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		action();
		return log.ToString();
	}

	public static GameObject Get(string name)
	{
		return GameObject.scene.Find(g => g.name == name);
	}
}
