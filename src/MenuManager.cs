using UnityEngine;

/// <summary>
/// Opens and closes menu panels.
/// </summary>
public class MenuManager : MonoBehaviour
{
	public void DisableObject(GameObject obj)
	{
		obj.SetActive(false);
	}

	/// <summary>
	/// Opens the menu on top of whatever is open, which stays open beneath it.
	/// </summary>
	public void ShowMenuWithoutClosePreviousMenu(GameObject menu)
	{
		menu.SetActive(true);
	}
}
