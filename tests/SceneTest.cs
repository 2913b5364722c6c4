using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in's scene is global: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a new launch of the game: the example's scenes, cleared PlayerPrefs and no
/// cleared flag held in memory. Input goes in as the terminal's commands.
/// </summary>
public abstract class SceneTest
{
	protected SceneTest ()
	{
		Example.AddScenes ();
		PlayerPrefs.DeleteAll ();
		new ButtonStartPicture ().StartFlag = 0;
	}

	protected static string Open (string scene)
	{
		SceneManager.LoadScene (scene);
		return Example.Command ("wait 0");
	}

	/// <summary>
	/// What a command prints besides the screen.
	/// </summary>
	protected static string Printed (string command)
	{
		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter ();
		Console.SetOut (printed);
		try {
			Example.Command (command);
		} finally {
			Console.SetOut (console);
		}
		return printed.ToString ();
	}

	/// <summary>
	/// How many active objects of that name the screen shows.
	/// </summary>
	protected static int Count (string screen, string name)
	{
		return screen.Split ('\n').Count (line => line.Trim () == name);
	}
}
