using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Progress and level data shared by the menu and the rooms. Per-level arrays hold the ten levels of
/// world one, by level index.
/// </summary>
public static class GeneralSettings
{
	// Read back so that unlocks survive a restart; the first level is always open.
	public static int numberOfUnlockedLevelInWorldOne = PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldOne", 1);

	public static int[] points = new int[10];

	// Star thresholds per level, ascending from the first star to the fifth.
	public static int[] pointsForFirstStarInLevel = { 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000 };

	public static int[] pointsForSecondStarInLevel = { 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000 };

	public static int[] pointsForThirdStarInLevel = { 3000, 3000, 3000, 3000, 3000, 3000, 3000, 3000, 3000, 3000 };

	public static int[] pointsForFourthStarInLevel = { 4000, 4000, 4000, 4000, 4000, 4000, 4000, 4000, 4000, 4000 };

	public static int[] pointsForFifthStarInLevel = { 5000, 5000, 5000, 5000, 5000, 5000, 5000, 5000, 5000, 5000 };

	public static int[] starsWonInLevel = new int[10];

	public static float[] fillAmountForStarsByLevel = new float[10];

	public static int currentWorld;

	public static int currentLevel;

	// Stars won in each world; index 0 is world one.
	public static int[] starsInWorld = new int[2];

	public static int remindMeLater;

	public static int rateUsOneShown = PlayerPrefs.GetInt("rateUsOneShown", 0);

	public static List<string> keysToRepeat = new List<string>();

	public static int world2CurrentLevel;

	// Game numbers within each world-two level start at 1.
	public static int[] world2GameNumberInLevel = { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
}
