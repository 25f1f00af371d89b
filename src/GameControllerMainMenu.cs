/*
 * Builds the world-one level-select menu once its levelMenu object becomes active. For each level
 * it sets the unlock hints, the points still needed for the next star, the star fill and the "n/5"
 * count. When a previous level has reached three stars, the next level is unlocked: the change is
 * saved to PlayerPrefs, the scroll view jumps to that level and the unlock animation plays. After
 * the animations, delayed coroutines may open the character menu or the rate-us menu, each once,
 * and record that in PlayerPrefs flags. LoadLevel stores the chosen level and loads the "Loading"
 * scene.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

public class GameControllerMainMenu : MonoBehaviour
{
	public HorizontalScrollSnap _horizontalScrollSnap;

	public GameObject levelMenu;

	public MenuManager menuManagerScript;

	public GameControllerMenu gameControllerMenu;

	/// <summary>
	/// Per-level arrays come in two groups. pointsToNextStarText, numberOfStars,
	/// mainMenuStarsInLevel, mainMenuLevelOneBigStars and levels are indexed by the level index
	/// itself. unlockNextLevelText, starsInfoCards, nextStarInfoCards, playButtons and locks are
	/// indexed by level index minus one, because level 0 has no lock.
	/// </summary>
	public Text[] pointsToNextStarText;

	public Text[] unlockNextLevelText;

	public Text[] numberOfStars;

	public Image[] mainMenuStarsInLevel;

	public GameObject[] mainMenuLevelOneBigStars;

	public GameObject[] levels;

	public GameObject[] starsInfoCards;

	public GameObject[] nextStarInfoCards;

	public GameObject[] playButtons;

	public GameObject[] locks;

	/// <summary>
	/// Hashes of full-path state names; Animator.Play is given layer -1 and normalized time 0, so
	/// the state restarts from its beginning.
	/// </summary>
	private static readonly int unlockLevelsStateHash = Animator.StringToHash("Base Layer.UnlockLevels");

	private static readonly int unlockedLevelStateHash = Animator.StringToHash("Base Layer.UnlockedLevelAnimation");

	public GameControllerMainMenu()
	{
	}

	private void Start()
	{
		base.StartCoroutine(this.CoroutineStart(this.levelMenu));
	}

	/// <summary>
	/// Checks once per frame; if levelMenu never becomes active, none of the setup below runs.
	/// </summary>
	private IEnumerator CoroutineStart(GameObject levelMenu)
	{
		while (!levelMenu.activeInHierarchy)
		{
			yield return null;
		}
		Variables.mainMenuOn = true;
		Variables.settingsOn = false;
		// UnlockNextLevel must run first: it can raise numberOfUnlockedLevelInWorldOne, which sets
		// the loop bounds of the next two calls. SetPointsToNextStars can also set a level's stars
		// to 5 before the star images are filled.
		this.UnlockNextLevel();
		this.SetPointsToNextStars();
		this.FillStarsInMainMenu();
		for (int i = 0; i < (int)this.numberOfStars.Length; i++)
		{
			this.numberOfStars[i].text = string.Concat(GeneralSettings.starsWonInLevel[i], "/5");
		}
	}

	public void SetPointsToNextStars()
	{
		// The count is capped at the ten levels so the loops below stay within the per-level arrays;
		// any stored value above 10 is overwritten here.
		if (GeneralSettings.numberOfUnlockedLevelInWorldOne > 10)
		{
			GeneralSettings.numberOfUnlockedLevelInWorldOne = 10;
		}
		// Thresholds are tested in ascending order, and the text shows the distance to the first
		// one not yet reached. For example, with 12,000 points and thresholds of 10,000 and
		// 20,000, it shows 8,000 formatted as "##,#". The difference is always positive, because
		// each branch requires points below its threshold.
		for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++)
		{
			if (GeneralSettings.points[i] < GeneralSettings.pointsForFirstStarInLevel[i])
			{
				this.pointsToNextStarText[i].text = string.Concat(LanguageManager.pointsToNextStar, (GeneralSettings.pointsForFirstStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#"));
			}
			else if (GeneralSettings.points[i] < GeneralSettings.pointsForSecondStarInLevel[i])
			{
				this.pointsToNextStarText[i].text = string.Concat(LanguageManager.pointsToNextStar, (GeneralSettings.pointsForSecondStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#"));
			}
			else if (GeneralSettings.points[i] < GeneralSettings.pointsForThirdStarInLevel[i])
			{
				this.pointsToNextStarText[i].text = string.Concat(LanguageManager.pointsToNextStar, (GeneralSettings.pointsForThirdStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#"));
			}
			else if (GeneralSettings.points[i] < GeneralSettings.pointsForFourthStarInLevel[i])
			{
				this.pointsToNextStarText[i].text = string.Concat(LanguageManager.pointsToNextStar, (GeneralSettings.pointsForFourthStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#"));
			}
			else if (GeneralSettings.points[i] >= GeneralSettings.pointsForFifthStarInLevel[i])
			{
				this.pointsToNextStarText[i].text = LanguageManager.youWonAllStars;
				GeneralSettings.starsWonInLevel[i] = 5;
			}
			else
			{
				this.pointsToNextStarText[i].text = string.Concat(LanguageManager.pointsToNextStar, (GeneralSettings.pointsForFifthStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#"));
			}
		}
	}

	private void FillStarsInMainMenu()
	{
		for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++)
		{
			this.mainMenuStarsInLevel[i].fillAmount = GeneralSettings.fillAmountForStarsByLevel[i];
			// A count of n activates the first n child stars. Zero or any other value activates
			// nothing, and no child is ever deactivated here.
			switch (GeneralSettings.starsWonInLevel[i])
			{
			case 1:
			{
				this.mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
				break;
			}
			case 2:
			{
				this.mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
				this.mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
				break;
			}
			case 3:
			{
				this.mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
				this.mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
				this.mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
				break;
			}
			case 4:
			{
				this.mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
				this.mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
				this.mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
				this.mainMenuLevelOneBigStars[i].transform.GetChild(3).gameObject.SetActive(true);
				break;
			}
			case 5:
			{
				this.mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
				this.mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
				this.mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
				this.mainMenuLevelOneBigStars[i].transform.GetChild(3).gameObject.SetActive(true);
				this.mainMenuLevelOneBigStars[i].transform.GetChild(4).gameObject.SetActive(true);
				break;
			}
			}
		}
	}

	private void UnlockNextLevel()
	{
		// Level i is judged from the stars won in level i-1 and its own unlocked flag, with 0
		// meaning locked. With one star, the hint is the same string with every '3' character
		// replaced by '2'.
		for (int i = 1; i < (int)this.levels.Length; i++)
		{
			if (GeneralSettings.starsWonInLevel[i - 1] == 0 && Variables.isLevelUnlocked[i] == 0)
			{
				this.unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
			}
			else if (GeneralSettings.starsWonInLevel[i - 1] == 1 && Variables.isLevelUnlocked[i] == 0)
			{
				this.unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
			}
			else if (GeneralSettings.starsWonInLevel[i - 1] == 2 && Variables.isLevelUnlocked[i] == 0)
			{
				this.unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevelSingular;
			}
			else if (GeneralSettings.starsWonInLevel[i - 1] >= 3 && Variables.isLevelUnlocked[i] == 0)
			{
				// Unlocking sets the flag, raises the unlocked count, saves both, jumps the scroll
				// view to level i and starts the animation after 0.55 seconds. It then reports the
				// world and level indices, each plus one.
				Variables.isLevelUnlocked[i] = 1;
				GeneralSettings.numberOfUnlockedLevelInWorldOne++;
				this.SetPlayerPrefs(i);
				this.unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
				this._horizontalScrollSnap.ScreensContainer.localPosition = this._horizontalScrollSnap.PositionsLevels[i];
				base.StartCoroutine(this.UnlockAnim(i, 0.55f));
				BannerAndInterstital.Instance.SendFlurryStats(GeneralSettings.currentWorld + 1, i + 1);
			}
			else if (Variables.isLevelUnlocked[i] == 1 && GeneralSettings.currentLevel == i)
			{
				this.starsInfoCards[i - 1].SetActive(true);
				this.nextStarInfoCards[i - 1].SetActive(true);
				this.playButtons[i - 1].SetActive(true);
				this.locks[i - 1].SetActive(false);
				this.levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(GameControllerMainMenu.unlockedLevelStateHash, -1, 0f);
				this._horizontalScrollSnap.ScreensContainer.localPosition = this._horizontalScrollSnap.PositionsLevels[i];
				Variables.isLevelImageLoaded = true;
				base.StartCoroutine(this.ShowCharacterMenu(1f));
			}
			else if (Variables.isLevelUnlocked[i] == 1 && GeneralSettings.currentLevel != i)
			{
				this.starsInfoCards[i - 1].SetActive(true);
				this.nextStarInfoCards[i - 1].SetActive(true);
				this.playButtons[i - 1].SetActive(true);
				this.locks[i - 1].SetActive(false);
				this.levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(GameControllerMainMenu.unlockedLevelStateHash, -1, 0f);
				this._horizontalScrollSnap.ScreensContainer.localPosition = this._horizontalScrollSnap.PositionsLevels[GeneralSettings.currentLevel];
				Variables.isLevelImageLoaded = true;
				base.StartCoroutine(this.ShowCharacterMenu(1f));
			}
		}
		// Every level above the unlocked count gets the locked text, overwriting any hint set
		// above. For example, with ten levels and a count of 3, indices 9 down to 4 are locked,
		// while index 3 keeps its unlock hint.
		for (int j = (int)this.levels.Length - 1; j > GeneralSettings.numberOfUnlockedLevelInWorldOne; j--)
		{
			this.unlockNextLevelText[j - 1].text = LanguageManager.locked;
		}
		HelperClass.AdjustThaiLanguageForAllTextComponents();
	}

	public void SetUnlockNextLevelText()
	{
		// Uses the same text rules as UnlockNextLevel but never unlocks, saves, scrolls or
		// animates. A level with three or more stars that is not yet flagged only gets its text.
		for (int i = 1; i < (int)this.levels.Length; i++)
		{
			if (GeneralSettings.starsWonInLevel[i - 1] == 0 && Variables.isLevelUnlocked[i] == 0)
			{
				this.unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
			}
			else if (GeneralSettings.starsWonInLevel[i - 1] == 1 && Variables.isLevelUnlocked[i] == 0)
			{
				this.unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
			}
			else if (GeneralSettings.starsWonInLevel[i - 1] == 2 && Variables.isLevelUnlocked[i] == 0)
			{
				this.unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevelSingular;
			}
			else if (GeneralSettings.starsWonInLevel[i - 1] >= 3 && Variables.isLevelUnlocked[i] == 0)
			{
				this.unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
			}
		}
		for (int j = (int)this.levels.Length - 1; j > GeneralSettings.numberOfUnlockedLevelInWorldOne; j--)
		{
			this.unlockNextLevelText[j - 1].text = LanguageManager.locked;
		}
	}

	private IEnumerator UnlockAnim(int i, float delay)
	{
		// The sequence runs in three stages: after the delay, sound and lock animations play; 1.3
		// seconds later, the cards and play button replace the lock; 0.2 seconds after that, the
		// follow-up menu is chosen.
		yield return new WaitForSeconds(delay);
		SoundManager.Instance.SoundLevelUnlock();
		this.locks[i - 1].GetComponentInChildren<Animation>().Play();
		this.levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(GameControllerMainMenu.unlockLevelsStateHash, -1, 0f);
		yield return new WaitForSeconds(1.3f);
		this.starsInfoCards[i - 1].SetActive(true);
		this.nextStarInfoCards[i - 1].SetActive(true);
		this.playButtons[i - 1].SetActive(true);
		this.locks[i - 1].SetActive(false);
		yield return new WaitForSeconds(0.2f);
		// Each flag is saved before the menu opens, so a phase is offered only once. Index 7 is
		// checked before index 8, which means one unlock shows at most one phase.
		if (Variables.isLevelUnlocked[7] == 1 && Variables.isCharacterMenuShown1x == 0)
		{
			Variables.isCharacterMenuShown1x = 1;
			PlayerPrefs.SetInt("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);
			PlayerPrefs.Save();
			this.gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_1;
			this.menuManagerScript.DisableObject(this.gameControllerMenu.menus.settingsSubMenu);
			this.menuManagerScript.ShowMenuWithoutClosePreviousMenu(this.gameControllerMenu.menus.characterMenu);
		}
		else if (Variables.isLevelUnlocked[8] == 1 && Variables.isCharacterMenuShown2x == 0)
		{
			Variables.isCharacterMenuShown2x = 1;
			PlayerPrefs.SetInt("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);
			PlayerPrefs.Save();
			this.gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_2;
			this.menuManagerScript.DisableObject(this.gameControllerMenu.menus.settingsSubMenu);
			this.menuManagerScript.ShowMenuWithoutClosePreviousMenu(this.gameControllerMenu.menus.characterMenu);
		}
		else
		{
			// The rate-us menu opens only when remindMeLater is 1 and it has not been shown yet,
			// and the character check still follows with no delay.
			if (GeneralSettings.remindMeLater == 1 && GeneralSettings.rateUsOneShown == 0)
			{
				GeneralSettings.rateUsOneShown = 1;
				PlayerPrefs.SetInt("rateUsOneShown", 1);
				PlayerPrefs.Save();
				this.gameControllerMenu.ShowRateUsMenu();
			}
			base.StartCoroutine(this.ShowCharacterMenu(0f));
		}
	}

	private IEnumerator ShowCharacterMenu(float delay)
	{
		yield return new WaitForSeconds(delay);
		// At 35 or more world-zero stars, all three shown flags are set, so the first two phases
		// are never offered afterwards either.
		if (GeneralSettings.starsInWorld[0] >= 35 && Variables.isCharacterMenuShown3x == 0)
		{
			Variables.isCharacterMenuShown1x = 1;
			PlayerPrefs.SetInt("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);
			Variables.isCharacterMenuShown2x = 1;
			PlayerPrefs.SetInt("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);
			Variables.isCharacterMenuShown3x = 1;
			PlayerPrefs.SetInt("isCharacterMenuShown3x", Variables.isCharacterMenuShown3x);
			PlayerPrefs.Save();
			this.gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_3;
			this.menuManagerScript.DisableObject(this.gameControllerMenu.menus.settingsSubMenu);
			this.menuManagerScript.ShowMenuWithoutClosePreviousMenu(this.gameControllerMenu.menus.characterMenu);
		}
	}

	private void SetPlayerPrefs(int level)
	{
		// Level indices map to fixed PlayerPrefs keys; renaming any key loses the unlocks players
		// have already saved. Indices outside 1 to 9 save only the count.
		switch (level)
		{
		case 1:
		{
			PlayerPrefs.SetInt("levelTwoUnlocked", Variables.isLevelUnlocked[level]);
			break;
		}
		case 2:
		{
			PlayerPrefs.SetInt("levelTwoTAUnlocked", Variables.isLevelUnlocked[level]);
			break;
		}
		case 3:
		{
			PlayerPrefs.SetInt("levelThreeUnlocked", Variables.isLevelUnlocked[level]);
			break;
		}
		case 4:
		{
			PlayerPrefs.SetInt("levelThreeTAUnlocked", Variables.isLevelUnlocked[level]);
			break;
		}
		case 5:
		{
			PlayerPrefs.SetInt("levelFourUnlocked", Variables.isLevelUnlocked[level]);
			break;
		}
		case 6:
		{
			PlayerPrefs.SetInt("levelFourTAUnlocked", Variables.isLevelUnlocked[level]);
			break;
		}
		case 7:
		{
			PlayerPrefs.SetInt("levelFiveUnlocked", Variables.isLevelUnlocked[level]);
			break;
		}
		case 8:
		{
			PlayerPrefs.SetInt("levelFiveTAUnlocked", Variables.isLevelUnlocked[level]);
			break;
		}
		case 9:
		{
			PlayerPrefs.SetInt("levelSixUnlocked", Variables.isLevelUnlocked[level]);
			break;
		}
		}
		PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldOne", GeneralSettings.numberOfUnlockedLevelInWorldOne);
	}

	public void LoadLevel(int currentLevel)
	{
		// Clears keysToRepeat only when a different level is chosen, so replaying the same level
		// keeps it.
		if (GeneralSettings.currentLevel != currentLevel)
		{
			GeneralSettings.keysToRepeat.Clear();
		}
		GeneralSettings.currentLevel = currentLevel;
		SoundManager.Instance.SoundClickPlay();
		SceneManager.LoadScene("Loading");
	}

	private void OnDisable()
	{
		// Forces a full garbage collection every time this component is disabled, including when
		// its scene unloads.
		GC.Collect();
	}
}
