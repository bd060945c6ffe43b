/*
 * Plays the game as the example program does, from the title, with the save in a file of its own,
 * and gives the lines that the stand-ins printed.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play : IDisposable
{
	readonly TextWriter console = Console.Out;
	readonly StringWriter output = new StringWriter();
	protected readonly string SaveFile = Path.Combine(Path.GetTempPath(), $"prefs-{Guid.NewGuid()}.txt");

	protected Play()
	{
		PlayerPrefs.FilePath = SaveFile;
		Console.SetOut(output);
		Restart(SystemLanguage.English);
	}

	/// <summary>A new run of the program, keeping the save.</summary>
	protected void Restart(SystemLanguage language)
	{
		EngineHost.Reset();
		Application.systemLanguage = language;
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Program.Start();
		Said();
	}

	/// <summary>A new game, in room1 once the fade is done.</summary>
	protected void EnterRoom()
	{
		Run("MovesTitle.NewScene", "wait 2");
		Said();
	}

	protected void Run(params string[] lines)
	{
		foreach (var line in lines)
		{
			Program.Run(line);
		}
	}

	/// <summary>The lines printed since the last call.</summary>
	protected string[] Said()
	{
		var lines = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
		output.GetStringBuilder().Clear();
		return lines;
	}

	protected static bool[] Flags => FlagManager.Instance.flags;

	protected static T Live<T>() where T : UnityEngine.Object => (T)UnityEngine.Object.FindObjectOfType(typeof(T));

	protected static float X(string name) => GameObject.Find(name).transform.localPosition.x;

	public void Dispose()
	{
		Console.SetOut(console);
		File.Delete(SaveFile);
	}
}
