using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game keeps its state in statics, as Unity scripts do, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test as a first start of the game: an empty save folder, the settings as they are
/// read from it, no scene loaded.
/// </summary>
public abstract class GameTest : IDisposable
{
	private static Dictionary<FieldInfo, object> firstStart;

	protected readonly string dataPath = Directory.CreateTempSubdirectory().FullName;

	protected GameTest()
	{
		Application.persistentDataPath = this.dataPath;
		// The settings read their saved values once per process, so the values of the first start
		// are kept and put back for every test.
		firstStart = firstStart ?? new[] { typeof(GeneralSettings), typeof(Variables) }.SelectMany(t => t.GetFields()).ToDictionary(f => f, f => Copy(f.GetValue(null)));
		foreach (KeyValuePair<FieldInfo, object> field in firstStart)
		{
			field.Key.SetValue(null, Copy(field.Value));
		}
		BannerAndInterstital.Instance = new BannerAndInterstital();
		SceneManager.LoadScene("Start");
	}

	private static object Copy(object value)
	{
		return value is Array array ? array.Clone() : value is List<string> list ? new List<string>(list) : value;
	}

	/// <summary>
	/// Runs the example in a process of its own, which is a new start of the game on this test's
	/// save folder, and returns what it printed.
	/// </summary>
	protected string RunExample(params string[] args)
	{
		ProcessStartInfo start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
		start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Example.dll"));
		args.ToList().ForEach(start.ArgumentList.Add);
		start.Environment["XDG_CONFIG_HOME"] = this.dataPath;
		using Process example = Process.Start(start);
		string output = example.StandardOutput.ReadToEnd();
		example.WaitForExit();
		return output;
	}

	public void Dispose()
	{
		Application.systemLanguage = SystemLanguage.English;
		Directory.Delete(this.dataPath, true);
	}
}
