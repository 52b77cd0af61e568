// Does Unity's part for the level-select menu: saves the "Level" given as the argument, starts the
// menu, prints each frame, and clicks the button label read from each line of standard input.
using System;
using UnityEngine;

if (args.Length > 0)
	PlayerPrefs.SetInt ("Level", int.Parse (args[0]));

bool quit = false;
Application.quitting += () => quit = true;

SelectLevel menu = new SelectLevel ();
Engine.Start (menu);
string click = null;
while (true) {
	foreach (string line in Engine.Frame (menu, click))
		Console.WriteLine (line);
	if (Application.loadedLevelName != null) {
		Console.WriteLine ("Loading " + Application.loadedLevelName);
		return;
	}
	if (quit)
		return;
	click = Console.ReadLine ();
	if (click == null)
		return;
	Console.WriteLine ();
}
