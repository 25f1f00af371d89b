using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game keeps its state in statics, as Unity scripts do, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test as a first start of the game: an empty save folder, the settings read back from
/// it, no scene loaded.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected readonly string dataPath = Directory.CreateTempSubdirectory().FullName;

	protected GameTest()
	{
		this.Restart();
	}

	/// <summary>
	/// A new start of the game: the saved preferences and the settings are read back again.
	/// </summary>
	protected void Restart()
	{
		Application.persistentDataPath = this.dataPath;
		typeof(GeneralSettings).TypeInitializer.Invoke(null, null);
		typeof(Variables).TypeInitializer.Invoke(null, null);
		BannerAndInterstital.Instance = new BannerAndInterstital();
		SceneManager.LoadScene("Start");
	}

	public void Dispose()
	{
		Application.systemLanguage = SystemLanguage.English;
		Directory.Delete(this.dataPath, true);
	}
}
