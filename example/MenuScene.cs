/*
 * Turns saved per-level progress into the shared GeneralSettings arrays and builds the world-one
 * main menu as an object tree under an inactive root. Build wires each page's texts, images, stars
 * and lock into the menu controller's parallel arrays, then links the menu manager, the panels and
 * the sound manager. Program calls LoadProgress before Build, so the progress is already in
 * GeneralSettings when the root turns active at the end of Build and the scripts wake.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using static SceneObjects;

/// <summary>
/// The world-one main menu scene, built in code: ten level pages in a scroll snap, the menu
/// controller with its panels, the menu manager and the sound manager.
/// </summary>
public class MenuScene
{
	// Pages sit side by side, one screen width apart.
	private const float pageWidth = 1080f;

	public GameObject levelMenu;

	public GameControllerMainMenu mainMenu;

	public GameControllerMenu gameControllerMenu;

	public SoundManager soundManager;

	/// <summary>
	/// Puts each level's saved progress, given as stars:points:fill, where the game keeps it.
	/// </summary>
	public static void LoadProgress(string[] levels)
	{
		// Entry i fills level index i, so more than ten entries run past the ten-slot arrays. A
		// missing part throws IndexOutOfRangeException and a non-number throws FormatException,
		// and Main reports both as usage errors.
		for (int i = 0; i < levels.Length; i++)
		{
			string[] parts = levels[i].Split(':');
			GeneralSettings.starsWonInLevel[i] = int.Parse(parts[0]);
			GeneralSettings.points[i] = int.Parse(parts[1]);
			// The invariant culture makes "0.64" parse as 0.64 whatever the machine's locale,
			// where some locales would expect a comma.
			GeneralSettings.fillAmountForStarsByLevel[i] = float.Parse(parts[2], CultureInfo.InvariantCulture);
			// This adds to the world-one total instead of setting it. For example, "3:3200:0.64"
			// and "2:2100:0.10" leave starsInWorld[0] at 5 from a zero start.
			GeneralSettings.starsInWorld[0] += GeneralSettings.starsWonInLevel[i];
		}
	}

	public static MenuScene Build()
	{
		MenuScene scene = new MenuScene();
		GameObject root = new GameObject("MainMenu");
		root.SetActive(false);
		scene.levelMenu = Child(root, "LevelMenu");
		HorizontalScrollSnap scrollSnap = scene.levelMenu.AddComponent<HorizontalScrollSnap>();
		scrollSnap.ScreensContainer = Child(scene.levelMenu, "Screens").transform;
		GameControllerMainMenu mainMenu = scene.mainMenu = Child(root, "GameController").AddComponent<GameControllerMainMenu>();
		mainMenu._horizontalScrollSnap = scrollSnap;
		mainMenu.levelMenu = scene.levelMenu;
		mainMenu.levels = new GameObject[10];
		mainMenu.numberOfStars = new Text[10];
		mainMenu.pointsToNextStarText = new Text[10];
		mainMenu.mainMenuStarsInLevel = new Image[10];
		mainMenu.mainMenuLevelOneBigStars = new GameObject[10];
		// The first level is always open, so locks and what they cover start at the second page.
		mainMenu.unlockNextLevelText = new Text[9];
		mainMenu.starsInfoCards = new GameObject[9];
		mainMenu.nextStarInfoCards = new GameObject[9];
		mainMenu.playButtons = new GameObject[9];
		mainMenu.locks = new GameObject[9];
		for (int i = 0; i < 10; i++)
		{
			// Page i sits at x = i * 1080, so Level3 (i = 2) is at 2160. PositionsLevels negates
			// that to -2160, the container position that centres it.
			GameObject page = mainMenu.levels[i] = Child(scrollSnap.ScreensContainer.gameObject, "Level" + (i + 1));
			page.transform.localPosition = new Vector3(i * pageWidth, 0f, 0f);
			Child(page, "LevelImage").AddComponent<Animator>();
			mainMenu.numberOfStars[i] = Child(page, "NumberOfStars").AddComponent<Text>();
			mainMenu.pointsToNextStarText[i] = Child(page, "PointsToNextStar").AddComponent<Text>();
			mainMenu.mainMenuStarsInLevel[i] = Child(page, "StarsFill").AddComponent<Image>();
			mainMenu.mainMenuLevelOneBigStars[i] = Child(page, "BigStars");
			for (int star = 1; star <= 5; star++)
			{
				// The five star objects start inactive, and Program counts the active ones, so any
				// star it reports was switched on after the build.
				Child(mainMenu.mainMenuLevelOneBigStars[i], "Star" + star, false);
			}
			if (i > 0)
			{
				// Page i's lock-related objects go in slot i - 1, so Level2's lock is locks[0] and
				// Level10's is locks[8].
				mainMenu.unlockNextLevelText[i - 1] = Child(page, "UnlockNextLevel").AddComponent<Text>();
				mainMenu.starsInfoCards[i - 1] = Child(page, "StarsInfoCard", false);
				mainMenu.nextStarInfoCards[i - 1] = Child(page, "NextStarInfoCard", false);
				mainMenu.playButtons[i - 1] = Child(page, "PlayButton", false);
				mainMenu.locks[i - 1] = Child(page, "Lock");
				mainMenu.locks[i - 1].AddComponent<Animation>();
			}
		}
		mainMenu.menuManagerScript = Child(root, "MenuManager").AddComponent<MenuManager>();
		// The scene, the main menu and the chained assignment all hold the same GameControllerMenu
		// component.
		GameControllerMenu gameControllerMenu = scene.gameControllerMenu = mainMenu.gameControllerMenu = Child(root, "GameControllerMenu").AddComponent<GameControllerMenu>();
		gameControllerMenu.menuManager = mainMenu.menuManagerScript;
		// The character and rate-us panels start inactive and the settings panel starts active, so
		// Program reports a prompt only if a script opened one.
		gameControllerMenu.menus = new GameControllerMenu.Menus
		{
			characterMenu = Child(root, "CharacterMenu", false),
			settingsSubMenu = Child(root, "SettingsSubMenu"),
			rateUsMenu = Child(root, "RateUsMenu", false)
		};
		gameControllerMenu.menus.characterMenu.AddComponent<CharacterMenu>();
		scene.soundManager = Child(root, "SoundManager").AddComponent<SoundManager>();
		scene.soundManager.levelUnlockSound = Child(scene.soundManager.gameObject, "LevelUnlockSound").AddComponent<AudioSource>();
		scene.soundManager.clickSound = Child(scene.soundManager.gameObject, "ClickSound").AddComponent<AudioSource>();
		// Activating the root wakes every script down the tree in one pass, after all the
		// references above are in place.
		root.SetActive(true);
		return scene;
	}
}
