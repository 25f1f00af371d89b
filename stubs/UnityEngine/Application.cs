// Stand-in for the Unity engine's Application, PlayerPrefs and Debug: only the members this game
// calls, behaving as the engine does for them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum SystemLanguage
	{
		English,
		Thai
	}

	/// <summary>
	/// Where the game keeps its files, the player's language, and quitting.
	/// </summary>
	public static class Application
	{
		private static string dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), "unity3d", "hidden-object-game");

		// Settable here so that a host or a test can choose the folder; the saved preferences are
		// read again from the folder set.
		public static string persistentDataPath
		{
			get
			{
				Directory.CreateDirectory(dataPath);
				return dataPath;
			}
			set
			{
				dataPath = value;
				PlayerPrefs.values = null;
			}
		}

		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;

		/// <summary>
		/// A normal quit, which writes the preferences set since the last Save.
		/// </summary>
		public static void Quit()
		{
			PlayerPrefs.Save();
		}
	}

	/// <summary>
	/// Saved integers, kept in a file under persistentDataPath and read back at first use.
	/// </summary>
	public static class PlayerPrefs
	{
		internal static Dictionary<string, int> values;

		private static string FilePath
		{
			get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); }
		}

		private static Dictionary<string, int> Values
		{
			get
			{
				if (values == null)
				{
					values = File.Exists(FilePath) ? File.ReadAllLines(FilePath).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1])) : new Dictionary<string, int>();
				}
				return values;
			}
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static int GetInt(string key, int defaultValue)
		{
			return Values.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void Save()
		{
			File.WriteAllLines(FilePath, Values.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
