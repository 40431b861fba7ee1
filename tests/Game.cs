using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the example player on a fresh data folder, as a new user would, and drives it with its own commands.
static class Game
{
	public static StringWriter Output;

	public static string Start(int seed = 7)
	{
		string data = Path.Combine(Path.GetTempPath(), "cricket-tests", Guid.NewGuid().ToString("N"));
		Output = new StringWriter();
		Console.SetOut(Output);
		Host.errors.Clear();
		Player.Start(data, seed);
		Player.Run(0.1f);
		return data;
	}

	public static void Do(params string[] commands)
	{
		foreach (string command in commands) Player.Command(command);
	}

	public static string Text(string name) { return GameObject.Find(name).guiText.text; }
}
