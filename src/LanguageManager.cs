/// <summary>
/// The menu's texts in English.
/// </summary>
public static class LanguageManager
{
	public static string pointsToNextStar = "Points to next star: ";

	public static string youWonAllStars = "You won all the stars!";

	// The 3 is the number of stars still needed; the main menu swaps it for fewer.
	public static string unlockNextLevel = "Win 3 more stars to unlock the next level";

	public static string unlockNextLevelSingular = "Win 1 more star to unlock the next level";

	public static string locked = "Locked";
}
