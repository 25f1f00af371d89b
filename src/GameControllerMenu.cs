using System;
using UnityEngine;

/// <summary>
/// Holds the menu panels of the main menu scene and opens the rate-us prompt.
/// </summary>
public class GameControllerMenu : MonoBehaviour
{
	public Menus menus;

	public MenuManager menuManager;

	public void ShowRateUsMenu()
	{
		this.menuManager.ShowMenuWithoutClosePreviousMenu(this.menus.rateUsMenu);
	}

	/// <summary>
	/// The panels the main menu opens and closes.
	/// </summary>
	[Serializable]
	public class Menus
	{
		public GameObject characterMenu;

		public GameObject settingsSubMenu;

		public GameObject rateUsMenu;
	}
}
