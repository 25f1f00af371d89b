/// <summary>
/// Enumerations shared between scripts.
/// </summary>
public static class Enums
{
	public enum CharacterMenuPhases
	{
		SHOW_1,
		SHOW_2,
		SHOW_3
	}

	public enum TypeOfFilesForDownload
	{
		SCENE
	}
}
