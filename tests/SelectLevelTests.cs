using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Runs the real menu through the stand-in's engine part. The stand-in's state is static, as
/// Unity's is, so every test sits in this one class and sets the saved "Level" it needs.
/// </summary>
public class SelectLevelTests
{
	static SelectLevel StartMenu (int? level)
	{
		// Clears any "Level" an earlier test saved; with a null level the key stays unset, so
		// GetInt returns 0.
		PlayerPrefs.DeleteAll ();
		if (level.HasValue)
			PlayerPrefs.SetInt ("Level", level.Value);
		SelectLevel menu = new SelectLevel ();
		Engine.Start (menu);
		return menu;
	}

	static string[] Rows (string[] lines)
	{
		// Keeps only horizontal groups of at least two cells, which EndHorizontal joins with
		// spaces, so "[Level 1] []" passes while "[Exit]" drops out.
		return lines.Where (line => line.Contains ("] [")).ToArray ();
	}

	[Fact]
	public void StartLogsSavedLevelAndOpensWithFirstLevelsShown ()
	{
		// Debug.Log writes to Console, so Start's log lands in the StringWriter; the finally
		// restores the console even if Start throws.
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter ();
		Console.SetOut (log);
		SelectLevel menu;
		try {
			menu = StartMenu (null);
		} finally {
			Console.SetOut (console);
		}
		Assert.Equal ("0", log.ToString ().Trim ());

		string[] lines = Engine.Frame (menu);
		Assert.Contains ("[Hide Level]", lines);
		Assert.Equal ("[Level 1] []", Rows (lines)[0]);
	}

	[Fact]
	public void MenuUnlocksLevelNWhenSavedValueReachesN ()
	{
		string[] lines = Engine.Frame (StartMenu (3));
		Assert.Equal (32, lines.Length);
		Assert.Equal ("[Hide Level]", lines[2]);
		Assert.Equal ("[Exit]", lines[31]);
		string[] rows = Rows (lines);
		Assert.Equal (28, rows.Length);
		Assert.Equal (new[] { "[Level 1] [Level 2]", "[Level 3] []", "[] []" }, rows.Take (3));

		rows = Rows (Engine.Frame (StartMenu (44)));
		int row41 = Array.IndexOf (rows, "[Level 41] [Level 42]");
		Assert.True (row41 >= 0);
		Assert.Equal ("[Level 43] [Level 44]", rows[row41 + 1]);
		Assert.DoesNotContain (rows, row => row.Contains ("[Level 50]"));
	}

	[Fact]
	public void ToggleHidesOnlyFirstLevelsAndBringsThemBack ()
	{
		SelectLevel menu = StartMenu (1);
		Engine.Frame (menu, "Hide Level");
		string[] hidden = Engine.Frame (menu);
		Assert.Equal ("[Show Level]", hidden[2]);
		Assert.Equal (26, Rows (hidden).Length);
		Assert.DoesNotContain ("[Level 1] []", hidden);

		Engine.Frame (menu, "Show Level");
		string[] shown = Engine.Frame (menu);
		Assert.Equal ("[Hide Level]", shown[2]);
		Assert.Equal ("[Level 1] []", Rows (shown)[0]);
	}

	[Fact]
	public void UnlockedLevelLoadsItsSceneAndLockedOneNothing ()
	{
		SelectLevel menu = StartMenu (3);
		Engine.Frame (menu, "Level 4");
		// loadedLevelName is static and only set by LoadLevel, so this checks NotEqual rather than
		// null in case an earlier test loaded a level.
		Assert.NotEqual ("Level_4", Application.loadedLevelName);

		Engine.Frame (menu, "Level 3");
		Assert.Equal ("Level_3", Application.loadedLevelName);
	}

	[Fact]
	public void ExitQuits ()
	{
		bool quit = false;
		UnityEngine.Events.UnityAction onQuit = () => quit = true;
		Application.quitting += onQuit;
		try {
			Engine.Frame (StartMenu (0), "Exit");
		} finally {
			// Removes the handler so it does not stay on the static event for later tests.
			Application.quitting -= onQuit;
		}
		Assert.True (quit);
	}
}
