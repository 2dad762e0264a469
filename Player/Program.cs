using System;
using System.IO;
using UnityEngine;

namespace Player
{
	static class Program
	{
		static void Main()
		{
			// The game's log goes to a file beside its save data, off the screen.
			Debug.writer = new StreamWriter(Path.Combine(Application.persistentDataPath, "player.log")) { AutoFlush = true };
			var player = new GamePlayer(Console.Out);
			string line;
			while (!player.quit && (line = Console.ReadLine()) != null)
			{
				player.Command(line);
			}
		}
	}
}
