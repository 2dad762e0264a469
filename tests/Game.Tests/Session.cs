using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NCMB;
using Player;
using UnityEngine;

namespace Game.Tests
{
	/// <summary>
	/// One run of the console player on its own data folder: typed commands in, the screen out.
	/// </summary>
	public sealed class Session : IDisposable
	{
		public readonly string dataPath;
		readonly StringWriter _Output = new StringWriter();
		public GamePlayer player { get; private set; }

		public Session(string dataPath = null)
		{
			this.dataPath = dataPath ?? Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("GAME_DATA_PATH", this.dataPath);
			Debug.writer = TextWriter.Null;
			Host.rethrow = true;
			UnityEngine.Random.InitState(1);
			player = new GamePlayer(_Output);
		}

		/// <summary>Runs the lines and returns what they printed.</summary>
		public string Run(params string[] lines)
		{
			_Output.GetStringBuilder().Clear();
			foreach (var line in lines)
			{
				player.Command(line);
			}
			return _Output.ToString();
		}

		public string Show()
		{
			return GamePlayer.Show();
		}

		/// <summary>The lines of the screen that hold the text.</summary>
		public string[] Lines(string part)
		{
			return Show().Split('\n').Where(l => l.Contains(part)).ToArray();
		}

		/// <summary>Runs the lines and returns what the stand-ins printed meanwhile (shares, device calls).</summary>
		public string Printed(params string[] lines)
		{
			var console = Console.Out;
			var output = new StringWriter();
			Console.SetOut(output);
			try
			{
				Run(lines);
			}
			finally
			{
				Console.SetOut(console);
			}
			return output.ToString();
		}

		/// <summary>The backend's rows of a class.</summary>
		public static List<NCMBObject> Rows(string className)
		{
			var found = new List<NCMBObject>();
			new NCMBQuery<NCMBObject>(className).Find((rows, e) => found = rows);
			return found;
		}

		/// <summary>A row in the backend, as another player or an admin saves it.</summary>
		public static void Row(string className, params (string key, object value)[] fields)
		{
			var row = new NCMBObject(className);
			foreach (var field in fields)
			{
				row[field.key] = field.value;
			}
			row.Save(null);
		}

		/// <summary>From the splash through the title into the main menu, presents handed out.</summary>
		public Session ToMainMenu()
		{
			Run("frames 12", "click StartButton", "frames 10");
			return this;
		}

		/// <summary>Starts the player again on the same save.</summary>
		public Session Restart()
		{
			Host.Reset();
			return new Session(dataPath);
		}

		public static string Load(int group, string key)
		{
			SaveManager.switchSaveGroup(group);
			return SaveManager.secureLoadString(key, null);
		}

		/// <summary>The value as its group's file holds it (what was committed), not as memory has it.</summary>
		public string Committed(int group, string key)
		{
			Environment.SetEnvironmentVariable("GAME_DATA_PATH", dataPath + "-elsewhere");
			Load(group, key);
			Environment.SetEnvironmentVariable("GAME_DATA_PATH", dataPath);
			return Load(group, key);
		}

		public void Dispose()
		{
			Host.Reset();
			foreach (var path in new[] { dataPath, dataPath + "-elsewhere" })
			{
				if (Directory.Exists(path))
				{
					Directory.Delete(path, true);
				}
			}
		}
	}
}
