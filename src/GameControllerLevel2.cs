/*
 * Unlocks this level's hidden objects one at a time through EnableCollider. Each call reads the
 * first key from the inherited hiddenObjectsDictionary, switches the matching
 * hiddenObjectsInThisGame element's Collider2D on, and removes the key so the following call
 * handles a different entry. The switch fixes the mapping from "Branch" at 0 to "Paper towel" at
 * 41, so the array must be populated in that same order.
 */
using UnityEngine;
using System.Linq;

public class GameControllerLevel2 : GameControllerBaseClass
{
	public GameControllerLevel2()
	{
	}

	/// <summary>
	/// One object is unlocked per call. The dictionary's enumeration order, not this method,
	/// decides which one.
	/// </summary>
	public override void EnableCollider() {
		// This check prevents First() from throwing InvalidOperationException once the dictionary
		// has been emptied, so extra calls simply do nothing.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// Only the key drives the choice. An unlisted name falls out of the switch with no
			// collider enabled and is still removed below.
			switch(hiddenObjectsDictionary.First().Key)
			{
				// For example, when the first key is "Branch", element 0 of
				// hiddenObjectsInThisGame gets its collider enabled.
				case "Branch":
					hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
					break;
				case "Books":
					hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
					break;
				case "Spoons":
					hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
					break;
				case "Snail":
					hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
					break;
				case "Teacup":
					hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
					break;
				case "Fishbowl":
					hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
					break;
				case "Greek sculpture":
					hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
					break;
				case "Paper bag":
					hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
					break;
				case "Bicycle":
					hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
					break;
				// "Camera" maps to slot 9 here, compared with 11 in level 1 and 34 in level 10, so
				// each level's array layout matters only for its own switch.
				case "Camera":
					hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
					break;
				case "Perfume":
					hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
					break;
				case "Doll":
					hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
					break;
				case "Binoculars":
					hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
					break;
				case "Rhino":
					hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
					break;
				case "Twine":
					hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
					break;
				case "Globe":
					hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
					break;
				case "Safety pin":
					hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
					break;
				case "Stuffed bird":
					hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
					break;
				case "Microscope":
					hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
					break;
				case "Camping mugs":
					hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hip flask":
					hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
					break;
				case "White vase":
					hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
					break;
				case "Skull":
					hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
					break;
				case "White capped bottle":
					hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
					break;
				case "Handbag":
					hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
					break;
				case "Honey":
					hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
					break;
				case "Radio":
					hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
					break;
				case "Toy car":
					hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
					break;
				case "Telephone":
					hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
					break;
				case "Golf ball":
					hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
					break;
				case "Key":
					hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
					break;
				case "Antelope":
					hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
					break;
				case "Houseplant":
					hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
					break;
				case "Metal box":
					hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
					break;
				case "Bed sheet":
					hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pen":
					hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
					break;
				case "Syringe":
					hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
					break;
				case "Metal vase":
					hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
					break;
				case "Metal bottle":
					hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
					break;
				case "Kitchen scale":
					hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
					break;
				case "Candle":
					hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
					break;
				case "Paper towel":
					// The highest index is 41, so the array must hold at least 42 elements. Every
					// slot's object needs a Collider2D, or the assignment throws.
					hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
					break;
			}
			// No change happened since the switch, so First() returns the same key again. That key
			// is removed, which lets the dictionary shrink by one per call until the guard above
			// stops further work.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
