using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Text helpers shared by the scenes.
/// </summary>
public static class HelperClass
{
	/// <summary>
	/// Thai is written without spaces and Text wraps only at spaces, so in Thai a zero-width space
	/// goes before each leading vowel (U+0E40 to U+0E44) to give the lines places to break. A vowel
	/// that already has one is left alone, so a second call changes nothing.
	/// </summary>
	public static void AdjustThaiLanguageForAllTextComponents()
	{
		if (Application.systemLanguage == SystemLanguage.Thai)
		{
			foreach (Text text in Object.FindObjectsOfType<Text>())
			{
				text.text = Regex.Replace(text.text, "(?<!\u200B)[\u0E40-\u0E44]", "\u200B$0");
			}
		}
	}
}
