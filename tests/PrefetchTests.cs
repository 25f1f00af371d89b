/*
 * Builds room scenes against a file URL for the assets folder beside the test binaries, then
 * checks which scene files land in this test's save folder.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Rooms 5 to 9 fetch the next room's scene from the assets server stand-in.
/// </summary>
public class PrefetchTests : GameTest
{
	private static readonly string assetsUrl = new Uri(Path.Combine(AppContext.BaseDirectory, "assets")).AbsoluteUri;

	private void OpenRoom(int room, string url)
	{
		RoomScene.Build(room, url, "Item");
		EngineHost.RunFrames(0.1f);
	}

	[Theory]
	[InlineData(5)]
	[InlineData(6)]
	[InlineData(7)]
	[InlineData(8)]
	[InlineData(9)]
	public void TheFirstGameOfARoomFetchesTheNextScene(int room)
	{
		this.OpenRoom(room, assetsUrl);
		// The only file saved is the next room's scene; for example, room 7 saves scene8.
		Assert.Equal(new[] { Path.Combine(this.dataPath, "scene" + (room + 1)) }, Directory.GetFiles(this.dataPath));
	}

	[Fact]
	public void NothingIsFetchedWithoutAnAssetsControllerOrAfterTheFirstGame()
	{
		this.OpenRoom(5, null);
		// A game number of 2 for the current level marks the room as past its first game.
		GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] = 2;
		this.OpenRoom(6, assetsUrl);
		Assert.Empty(Directory.GetFiles(this.dataPath));
	}

	[Fact]
	public void AStoredSceneIsNotFetchedAgain()
	{
		File.WriteAllText(Path.Combine(this.dataPath, "scene6"), "stored");
		this.OpenRoom(5, assetsUrl);
		Assert.Equal("stored", File.ReadAllText(Path.Combine(this.dataPath, "scene6")));
	}

	[Fact]
	public void AFailedDownloadIsLoggedAndSavesNothing()
	{
		StringWriter log = new StringWriter();
		TextWriter console = Console.Out;
		// The failure is logged to the console, so output is captured here and restored in finally
		// for later tests.
		Console.SetOut(log);
		try
		{
			this.OpenRoom(5, new Uri(Path.Combine(this.dataPath, "no-server")).AbsoluteUri);
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.Contains("Download of scene6 failed", log.ToString());
		Assert.Empty(Directory.GetFiles(this.dataPath));
	}
}
