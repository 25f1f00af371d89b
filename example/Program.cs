/*
 * Runs the game's scripts from the command line in one of three modes and prints what they leave
 * behind. "menu" loads progress, builds the main menu, runs three seconds of frames and then
 * reports per-level state, hints, scroll position, sounds, stats, prompts and saved preferences.
 * "play" queues repeat items, builds the menu and loads a level. "room" builds a room, then
 * repeatedly clicks through the hidden objects until none is armed, and lists the downloaded
 * assets. All three share the static GeneralSettings state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Plays the engine's part for the game's scripts: builds a scene's objects in code, runs the
/// frames, delivers clicks and prints what the player would see.
/// </summary>
public static class Program
{
	// Long enough for the unlock animation and the prompts that follow it.
	private const float menuSeconds = 3f;

	private const string usage = "usage: menu [--remind-me-later] [STARS:POINTS:FILL ...] | play N [ITEM ...] | room N ITEM ...";

	public static int Main(string[] args)
	{
		try
		{
			string[] rest = args.Skip(1).ToArray();
			// With no arguments FirstOrDefault gives null and falls to the default case. The exit
			// codes are 0 for success, 1 for bad arguments and 2 for a missing or unknown command.
			switch (args.FirstOrDefault())
			{
			case "menu":
				Menu(rest);
				break;
			case "play":
				// A missing level number makes rest[0] throw IndexOutOfRangeException, and a
				// non-number makes int.Parse throw FormatException. Both are caught below.
				Play(int.Parse(rest[0]), rest.Skip(1));
				break;
			case "room":
				Room(int.Parse(rest[0]), rest.Skip(1).ToArray());
				break;
			default:
				Console.WriteLine(usage);
				return 2;
			}
			return 0;
		}
		catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
		{
			Console.WriteLine("error: " + e.Message);
			Console.WriteLine(usage);
			return 1;
		}
	}

	private static void Menu(string[] args)
	{
		// The flag counts only as the first argument. Anywhere else it is parsed as progress and
		// fails.
		if (args.FirstOrDefault() == "--remind-me-later")
		{
			// The player chose "remind me later" on an earlier rate-us prompt.
			GeneralSettings.remindMeLater = 1;
			args = args.Skip(1).ToArray();
		}
		MenuScene.LoadProgress(args);
		MenuScene scene = MenuScene.Build();
		// At 30 frames a second, three seconds is about 90 frames, enough for Start and any
		// coroutines begun in Awake or Start to run.
		EngineHost.RunFrames(menuSeconds);
		GameControllerMainMenu menu = scene.mainMenu;
		for (int i = 0; i < menu.levels.Length; i++)
		{
			// Level 1 has no lock. Any other level counts as open when its lock, kept at index i -
			// 1, is inactive.
			bool open = i == 0 || !menu.locks[i - 1].activeSelf;
			int bigStars = Enumerable.Range(0, 5).Count(k => menu.mainMenuLevelOneBigStars[i].transform.GetChild(k).gameObject.activeSelf);
			Console.WriteLine($"level {i + 1}: {menu.numberOfStars[i].text}, fill {menu.mainMenuStarsInLevel[i].fillAmount:0.00}, {bigStars} big stars, \"{menu.pointsToNextStarText[i].text}\", hint \"{(i == 0 ? "" : menu.unlockNextLevelText[i - 1].text)}\", {(open ? "open" : "locked")}");
		}
		// This runs the hint setter again after the frames and prints the hints once more, so the
		// result can be compared with the per-level hints above.
		menu.SetUnlockNextLevelText();
		Console.WriteLine("hints after SetUnlockNextLevelText: " + string.Join(" | ", menu.unlockNextLevelText.Select((t, i) => "level " + (i + 2) + " \"" + t.text + "\"")));
		Console.WriteLine("unlocked levels: " + GeneralSettings.numberOfUnlockedLevelInWorldOne);
		Vector3 scroll = menu._horizontalScrollSnap.ScreensContainer.localPosition;
		// The shown level is the page whose snap position matches the container's x. A container
		// at -2160 gives index 2, which prints as level 3. With no match, FindIndex returns -1 and
		// it prints level 0.
		Console.WriteLine("scroll shows level " + (Array.FindIndex(menu._horizontalScrollSnap.PositionsLevels, p => p.x == scroll.x) + 1));
		Console.WriteLine("sounds: " + Sounds(scene.soundManager));
		Console.WriteLine("stats sent: " + string.Join(", ", BannerAndInterstital.Instance.sentStats.DefaultIfEmpty("none")));
		GameControllerMenu.Menus menus = scene.gameControllerMenu.menus;
		List<string> prompts = new List<string>();
		if (menus.characterMenu.activeSelf)
		{
			prompts.Add("character menu " + menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases);
		}
		if (menus.rateUsMenu.activeSelf)
		{
			prompts.Add("rate us");
		}
		Console.WriteLine("prompt: " + string.Join(", ", prompts.DefaultIfEmpty("none")));
		// Quit writes the preferences to PlayerPrefs.txt under persistentDataPath, which the next
		// line reads back.
		Application.Quit();
		Console.WriteLine("saved in " + Application.persistentDataPath + ": " + string.Join(", ", File.ReadAllLines(Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"))));
	}

	private static void Play(int level, IEnumerable<string> keysToRepeat)
	{
		// The items left to repeat from the last game of the current level, which is the first
		// level at start.
		GeneralSettings.keysToRepeat.AddRange(keysToRepeat);
		MenuScene scene = MenuScene.Build();
		EngineHost.RunFrames(menuSeconds);
		// The command takes a 1-based level number, and LoadLevel takes the index.
		scene.mainMenu.LoadLevel(level - 1);
		Console.WriteLine("current level: " + (GeneralSettings.currentLevel + 1));
		// The result is "kept" when items remain, "cleared" when items were given but the list is
		// now empty, and "empty" when none were given.
		Console.WriteLine("repeat list: " + (GeneralSettings.keysToRepeat.Count > 0 ? "kept " + string.Join(", ", GeneralSettings.keysToRepeat) : keysToRepeat.Any() ? "cleared" : "empty"));
		Console.WriteLine("sounds: " + Sounds(scene.soundManager));
		Console.WriteLine("scene loaded: " + SceneManager.GetActiveScene().name);
	}

	private static void Room(int room, string[] names)
	{
		// A file URI for the assets folder beside the program serves as the assets server, so
		// CheckAsset fetches from local disk.
		string assetsUrl = new Uri(Path.Combine(AppContext.BaseDirectory, "assets")).AbsoluteUri;
		// The file list taken before the build is compared at the end to find what was downloaded.
		string[] stored = Directory.GetFiles(Application.persistentDataPath);
		RoomScene scene = RoomScene.Build(room, assetsUrl, names);
		Console.WriteLine($"room {room}: {scene.controller.GetType().Name} with {names.Length} hidden objects");
		EngineHost.RunFrames(0.1f);
		// Each round clicks until one armed item is found. Finding it arms the next, and the loop
		// ends when no item has an active object with its collider on.
		for (int[] armed = scene.ArmedSlots(); armed.Length > 0; armed = scene.ArmedSlots())
		{
			Console.WriteLine("asked for: " + string.Join(", ", armed.Select(slot => scene.hiddenObjects[slot].name + " (slot " + slot + " collider on)")));
			(string found, int missed) = scene.ClickUntilFound();
			Console.WriteLine($"  {missed} clicks on items not asked for did nothing; found: {found ?? "nothing"}");
			EngineHost.RunFrames(0.1f);
		}
		// Names still queued while nothing is armed were never armed by the room's EnableCollider.
		if (scene.controller.hiddenObjectsDictionary.Count > 0)
		{
			Console.WriteLine("nothing asked for; still queued: " + string.Join(", ", scene.controller.hiddenObjectsDictionary.Keys));
		}
		else
		{
			// With the queue empty, one more call shows how many items EnableCollider arms when
			// nothing is left to ask for.
			scene.controller.EnableCollider();
			Console.WriteLine("all asked; EnableCollider once more arms " + scene.ArmedSlots().Length + " items");
		}
		string[] files = Directory.GetFiles(Application.persistentDataPath);
		Console.WriteLine("assets fetched: " + string.Join(", ", files.Except(stored).Select(Path.GetFileName).DefaultIfEmpty("none")));
		Console.WriteLine("files in " + Application.persistentDataPath + ": " + string.Join(", ", files.Select(Path.GetFileName).Order()));
	}

	private static string Sounds(SoundManager soundManager)
	{
		List<string> sounds = new List<string>();
		// Each source is reported only if Play marked it as playing. With neither playing, the
		// result is "none".
		if (soundManager.levelUnlockSound.isPlaying)
		{
			sounds.Add("level unlock");
		}
		if (soundManager.clickSound.isPlaying)
		{
			sounds.Add("click");
		}
		return string.Join(", ", sounds.DefaultIfEmpty("none"));
	}
}
