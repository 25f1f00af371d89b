/*
 * Drives the world-one main menu, either in process through MenuScene and the frame loop, or
 * through the example in a separate process when a test needs a restart on the same save folder.
 * Saved progress is one string per level. By the assertions, "2:2500:0.6" reads as two stars, 2500
 * points and a star bar filled to 0.6. In-process tests check the menu's texts, locks, animations,
 * sounds and GeneralSettings, while example runs check the lines it prints.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The world-one main menu, run as the example runs it.
/// </summary>
public class MainMenuTests : GameTest
{
	/// <summary>
	/// Progress that wins exactly three stars on a level, which is the count that unlocks the next
	/// level in these tests.
	/// </summary>
	private const string threeStars = "3:3000:1";

	/// <summary>
	/// Loads the progress before the scene is built, then runs 3f of frames so the menu's opening,
	/// which waits on the frame loop, has finished before the caller asserts.
	/// </summary>
	private static MenuScene OpenMenu(params string[] progress)
	{
		MenuScene.LoadProgress(progress);
		MenuScene scene = MenuScene.Build();
		EngineHost.RunFrames(3f);
		return scene;
	}

	// The example's menu command with the same saved progress for the first levels.
	private static string[] MenuCommand(int levels, string progress = threeStars)
	{
		// For example, MenuCommand(8) gives "menu" followed by eight copies of "3:3000:1", one per
		// level from the first.
		return new[] { "menu" }.Concat(Enumerable.Repeat(progress, levels)).ToArray();
	}

	private static int BigStarsOn(GameControllerMainMenu menu, int level)
	{
		// Counts the active children among the first five of the level's big-stars object;
		// GetChild throws if it has fewer than five.
		return Enumerable.Range(0, 5).Count(k => menu.mainMenuLevelOneBigStars[level].transform.GetChild(k).gameObject.activeSelf);
	}

	private static string PromptShown(MenuScene scene)
	{
		GameControllerMenu.Menus menus = scene.gameControllerMenu.menus;
		// The rate-us menu is checked first, so it wins when both it and the character menu are
		// active; the character menu is reported by its phase name.
		if (menus.rateUsMenu.activeSelf)
		{
			return "rate us";
		}
		return menus.characterMenu.activeSelf ? menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases.ToString() : "none";
	}

	[Fact]
	public void OpeningShowsEachUnlockedLevelsStarsAndPoints()
	{
		GameControllerMainMenu menu = OpenMenu("2:2500:0.6").mainMenu;
		Assert.True(Variables.mainMenuOn);
		Assert.False(Variables.settingsOn);
		// 2500 points lie between the 2000 and 3000 thresholds, so 500 points are left to the next
		// star.
		Assert.Equal("Points to next star: 500", menu.pointsToNextStarText[0].text);
		Assert.Equal(0.6f, menu.mainMenuStarsInLevel[0].fillAmount);
		Assert.Equal(2, BigStarsOn(menu, 0));
		Assert.Equal("2/5", menu.numberOfStars[0].text);
		Assert.Equal("", menu.pointsToNextStarText[1].text);
	}

	[Fact]
	public void OpeningWaitsUntilTheLevelMenuIsShown()
	{
		MenuScene scene = MenuScene.Build();
		// With the level menu hidden before any frame, a whole 1f passes without mainMenuOn
		// turning on; showing the level menu lets the opening finish within 0.1f.
		scene.levelMenu.SetActive(false);
		EngineHost.RunFrames(1f);
		Assert.False(Variables.mainMenuOn);
		scene.levelMenu.SetActive(true);
		EngineHost.RunFrames(0.1f);
		Assert.True(Variables.mainMenuOn);
	}

	[Theory]
	[InlineData(200, "Points to next star: 800")]
	[InlineData(1500, "Points to next star: 500")]
	[InlineData(2100, "Points to next star: 900")]
	[InlineData(3700, "Points to next star: 300")]
	[InlineData(4999, "Points to next star: 1")]
	public void PointsToNextStarCountToTheFirstThresholdNotReached(int points, string text)
	{
		// The text counts up to the next multiple of 1000 above the score. For 2100, the 1000 and
		// 2000 thresholds are passed but 3000 is not, which leaves 900.
		Assert.Equal(text, OpenMenu("0:" + points + ":0").mainMenu.pointsToNextStarText[0].text);
	}

	[Fact]
	public void AllStarThresholdsReachedWinsAllFiveStars()
	{
		GameControllerMainMenu menu = OpenMenu("4:5000:1").mainMenu;
		Assert.Equal("You won all the stars!", menu.pointsToNextStarText[0].text);
		Assert.Equal("5/5", menu.numberOfStars[0].text);
		Assert.Equal(5, BigStarsOn(menu, 0));
	}

	[Fact]
	public void ThreeStarsUnlockTheNextLevel()
	{
		MenuScene scene = OpenMenu(threeStars);
		GameControllerMainMenu menu = scene.mainMenu;
		// Three stars on level one raise the unlocked count from 1 to 2, move the scroll to page 1
		// and play the unlock sound, the lock animation and the UnlockLevels state.
		Assert.Equal(2, GeneralSettings.numberOfUnlockedLevelInWorldOne);
		Assert.Equal(menu._horizontalScrollSnap.PositionsLevels[1], menu._horizontalScrollSnap.ScreensContainer.localPosition);
		Assert.True(scene.soundManager.levelUnlockSound.isPlaying);
		Assert.True(menu.locks[0].GetComponent<Animation>().isPlaying);
		Assert.Equal(Animator.StringToHash("Base Layer.UnlockLevels"), menu.levels[1].GetComponentInChildren<Animator>().stateHash);
		Assert.True(menu.starsInfoCards[0].activeSelf && menu.nextStarInfoCards[0].activeSelf && menu.playButtons[0].activeSelf);
		Assert.False(menu.locks[0].activeSelf);
		Assert.Equal(new[] { "world 1 level 2" }, BannerAndInterstital.Instance.sentStats);
		Assert.True(menu.locks[1].activeSelf);
	}

	[Theory]
	[InlineData(1, 1)]
	[InlineData(2, 2)]
	public void AnUnlockedLevelOpensWithoutTheUnlockAndTheScrollShowsTheCurrentLevel(int currentLevel, int pageShown)
	{
		// Marking level two as unlocked in both the flags and the count beforehand makes the
		// opening treat it as open, so no sound, stat or unlock follows.
		Variables.isLevelUnlocked[1] = 1;
		GeneralSettings.numberOfUnlockedLevelInWorldOne = 2;
		GeneralSettings.currentLevel = currentLevel;
		MenuScene scene = OpenMenu(threeStars);
		GameControllerMainMenu menu = scene.mainMenu;
		Assert.Equal(2, GeneralSettings.numberOfUnlockedLevelInWorldOne);
		Assert.False(menu.locks[0].activeSelf);
		Assert.True(menu.playButtons[0].activeSelf);
		Assert.Equal(Animator.StringToHash("Base Layer.UnlockedLevelAnimation"), menu.levels[1].GetComponentInChildren<Animator>().stateHash);
		Assert.False(scene.soundManager.levelUnlockSound.isPlaying);
		Assert.Empty(BannerAndInterstital.Instance.sentStats);
		// The scroll page follows GeneralSettings.currentLevel: 1 shows page 1 and 2 shows page 2.
		Assert.Equal(menu._horizontalScrollSnap.PositionsLevels[pageShown], menu._horizontalScrollSnap.ScreensContainer.localPosition);
	}

	[Fact]
	public void ASecondRunReadsTheUnlockBackAndDoesNotUnlockAgain()
	{
		// Each RunExample is a fresh process on this test's save folder, so the second run sees
		// only what the first one saved.
		string first = this.RunExample("menu", threeStars);
		Assert.Contains("sounds: level unlock", first);
		string second = this.RunExample("menu", threeStars);
		Assert.Matches("level 2: .*, open", second);
		Assert.Contains("unlocked levels: 2", second);
		Assert.Contains("sounds: none", second);
		Assert.Contains("stats sent: none", second);
	}

	[Fact]
	public void EveryUnlockIsSavedUnderItsLevelsKey()
	{
		this.RunExample(MenuCommand(8));
		string restart = this.RunExample("menu");
		Assert.Contains("unlocked levels: 9", restart);
		Assert.Matches("level 9: .*, open", restart);
		Assert.Matches("level 10: .*, locked", restart);
		// The first run unlocks level 10. The second run, given the same progress, finds that
		// unlock saved, so it sends no stat.
		this.RunExample(MenuCommand(9));
		restart = this.RunExample(MenuCommand(9));
		Assert.Contains("unlocked levels: 10", restart);
		Assert.Matches("level 10: 0/5, .*\"Points to next star: 1.000\".*, open", restart);
		Assert.Contains("stats sent: none", restart);
	}

	[Theory]
	[InlineData(0, "Win 3 more stars to unlock the next level")]
	[InlineData(1, "Win 2 more stars to unlock the next level")]
	[InlineData(2, "Win 1 more star to unlock the next level")]
	public void ALockedLevelTellsTheStarsStillNeededAndLevelsFurtherOnAreLocked(int stars, string hint)
	{
		GameControllerMainMenu menu = OpenMenu(stars + ":0:0").mainMenu;
		// The hint counts 3 minus the level's stars, and uses the singular "star" when one is
		// left.
		Assert.Equal(hint, menu.unlockNextLevelText[0].text);
		Assert.All(menu.unlockNextLevelText.Skip(1), text => Assert.Equal("Locked", text.text));
		Assert.True(menu.locks[0].activeSelf);
	}

	[Fact]
	public void SetUnlockNextLevelTextRefreshesTheHints()
	{
		GameControllerMainMenu menu = OpenMenu("1:1500:0.3").mainMenu;
		GeneralSettings.starsWonInLevel[0] = 2;
		menu.SetUnlockNextLevelText();
		Assert.Equal("Win 1 more star to unlock the next level", menu.unlockNextLevelText[0].text);
		Assert.Equal("Locked", menu.unlockNextLevelText[1].text);
	}

	[Fact]
	public void EachPromptShowsOnceAlsoAfterARestart()
	{
		MenuScene scene = OpenMenu(Enumerable.Repeat(threeStars, 7).ToArray());
		Assert.Equal("SHOW_1", PromptShown(scene));
		Assert.False(scene.gameControllerMenu.menus.settingsSubMenu.activeSelf);
		Assert.Contains("prompt: character menu SHOW_1", this.RunExample(MenuCommand(7)));
		// The save folder is kept between runs, so the eight-level run shows SHOW_2 rather than
		// SHOW_1 again.
		Assert.Contains("prompt: character menu SHOW_2", this.RunExample(MenuCommand(8)));
		string[] remindMeLater = new[] { "menu", "--remind-me-later" }.Concat(Enumerable.Repeat(threeStars, 9)).ToArray();
		Assert.Contains("prompt: rate us", this.RunExample(remindMeLater));
		Assert.Contains("prompt: none", this.RunExample(remindMeLater));
	}

	[Fact]
	public void ThirtyFiveWorldOneStarsShowTheThirdPromptOnce()
	{
		// Seven five-star levels make 35 stars in world one.
		string[] fiveStarLevels = MenuCommand(7, "5:5000:1");
		Assert.Contains("prompt: character menu SHOW_3", this.RunExample(fiveStarLevels));
		Assert.Contains("prompt: none", this.RunExample(fiveStarLevels));
	}

	[Fact]
	public void LoadLevelKeepsTheRepeatListOnlyForTheSameLevelAndOpensLoading()
	{
		MenuScene scene = OpenMenu();
		GeneralSettings.keysToRepeat.Add("Globe");
		// At first start, loading level 0 keeps the repeat list. Loading level 2 sets currentLevel
		// to 2 and empties the list.
		scene.mainMenu.LoadLevel(0);
		Assert.Equal(new[] { "Globe" }, GeneralSettings.keysToRepeat);
		Assert.True(scene.soundManager.clickSound.isPlaying);
		Assert.Equal("Loading", SceneManager.GetActiveScene().name);
		scene.mainMenu.LoadLevel(2);
		Assert.Equal(2, GeneralSettings.currentLevel);
		Assert.Empty(GeneralSettings.keysToRepeat);
	}

	[Fact]
	public void InThaiEveryTextGetsOneLineBreakBeforeEachLeadingVowel()
	{
		Application.systemLanguage = SystemLanguage.Thai;
		MenuScene scene = MenuScene.Build();
		scene.mainMenu.pointsToNextStarText[5].text = "เกมใหม่";
		EngineHost.RunFrames(0.1f);
		HelperClass.AdjustThaiLanguageForAllTextComponents();
		Assert.Equal("\u200Bเกม\u200Bใหม่", scene.mainMenu.pointsToNextStarText[5].text);
		Application.systemLanguage = SystemLanguage.English;
		scene.mainMenu.pointsToNextStarText[5].text = "เกม";
		// With the language back to English, the adjustment leaves the text unchanged.
		HelperClass.AdjustThaiLanguageForAllTextComponents();
		Assert.Equal("เกม", scene.mainMenu.pointsToNextStarText[5].text);
	}
}
