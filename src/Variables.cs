using UnityEngine;

/// <summary>
/// Menu state and the saved unlock and prompt flags, as 0 or 1 like the keys that store them.
/// </summary>
public static class Variables
{
	public static bool mainMenuOn;

	public static bool settingsOn;

	public static bool isLevelImageLoaded;

	// Index 0 is always open; the others come back from the keys the main menu saves them under.
	public static int[] isLevelUnlocked =
	{
		1,
		PlayerPrefs.GetInt("levelTwoUnlocked", 0),
		PlayerPrefs.GetInt("levelTwoTAUnlocked", 0),
		PlayerPrefs.GetInt("levelThreeUnlocked", 0),
		PlayerPrefs.GetInt("levelThreeTAUnlocked", 0),
		PlayerPrefs.GetInt("levelFourUnlocked", 0),
		PlayerPrefs.GetInt("levelFourTAUnlocked", 0),
		PlayerPrefs.GetInt("levelFiveUnlocked", 0),
		PlayerPrefs.GetInt("levelFiveTAUnlocked", 0),
		PlayerPrefs.GetInt("levelSixUnlocked", 0)
	};

	public static int isCharacterMenuShown1x = PlayerPrefs.GetInt("isCharacterMenuShown1x", 0);

	public static int isCharacterMenuShown2x = PlayerPrefs.GetInt("isCharacterMenuShown2x", 0);

	public static int isCharacterMenuShown3x = PlayerPrefs.GetInt("isCharacterMenuShown3x", 0);
}
