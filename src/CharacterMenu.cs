using UnityEngine;

/// <summary>
/// The character prompt; its phase says which of the three prompts it shows.
/// </summary>
public class CharacterMenu : MonoBehaviour
{
	public Enums.CharacterMenuPhases CharacterMenuPhases { get; set; }
}
