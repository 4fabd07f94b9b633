// Runs the host's commands on a new run of the engine stand-in, as the README's start does, and
// gives back what they printed and logged.
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Scene
{
	/// <summary>A new run: no objects, PlayerPrefs read again from their file.</summary>
	public static void Start(bool firstLaunch = true)
	{
		if (firstLaunch) File.Delete(PlayerPrefs.file);
		Engine.Reset();
	}

	/// <summary>No exception logged and no command refused.</summary>
	public static void Clean(List<string> log)
	{
		Assert.DoesNotContain(log, l => l.Contains("Exception") || l.StartsWith("error"));
	}

	public static List<string> Run(string commands)
	{
		var output = new List<string>();
		Host.Run(new StringReader(commands), output.Add);
		output.InsertRange(0, Engine.log);
		return output;
	}
}
