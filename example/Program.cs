// Starts the game in the console: it shows the screen, then reads one command a line (see Game.Run)
// until quit, the end of input or the game's own quit. PlayerPrefs and the player's log (print) are
// kept in ~/.hunting-game.
using System;
using System.IO;
using UnityEngine;

var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".hunting-game");
Directory.CreateDirectory(folder);
using (var log = new StreamWriter(Path.Combine(folder, "player.log")))
{
	Engine.Log = log;
	var game = new Game(Path.Combine(folder, "prefs.txt"));
	Console.Write(game.Screen());
	string line;
	while (!Engine.QuitRequested && (line = Console.ReadLine()) != null && line.Trim() != "quit")
	{
		game.Run(line);
		Console.Write(game.Screen());
	}
}
