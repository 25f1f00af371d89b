/*
 * Enables the collider of one hidden object per call for this level, in the order the inherited
 * hiddenObjectsDictionary gives its names. The first name picks a fixed slot in the inherited
 * hiddenObjectsInThisGame collection, that object's Collider2D is switched on, and the name is
 * then removed. The scheme works only if the slot numbers below match the order in which objects
 * are stored in hiddenObjectsInThisGame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Supplies this level's own mapping from names to slots. Names shared with other levels map to
/// their own slots here.
/// </summary>
public class GameControllerLevel4 : GameControllerBaseClass
{
	private static Dictionary<string, int> dc;
	
	/// <summary>
	/// Each call with a non-empty dictionary removes exactly one name, whether or not a case
	/// matched it. A call on an empty dictionary leaves everything unchanged.
	/// </summary>
	public override void EnableCollider()
	{
		if (hiddenObjectsDictionary.Count > 0)
		{
			// The key must equal a case label exactly, including case and spaces. Otherwise no
			// collider is enabled, but the name is still dropped below.
			switch (hiddenObjectsDictionary.First().Key)
			{
				// Slots run from 0 to 41, so hiddenObjectsInThisGame must hold at least 42
				// objects. A slot beyond its end throws before the name is removed.
				case "Red jar":
					hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
					break;
				case "Aztec mask":
					hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
					break;
				case "Atomic cube":
					hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
					break;
				case "Dragon":
					hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
					break;
				case "Paper stickers":
					hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
					break;
				// Each level has its own table. "Dice" maps to slot 5 here but to slot 10 in the
				// level 3 controller, so the two collections are laid out differently.
				case "Dice":
					hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pencils":
					hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pocket watch":
					hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
					break;
				case "Rubber duck":
					hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
					break;
				case "Scissors":
					hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
					break;
				case "Camera":
					hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
					break;
				case "Gloves":
					hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
					break;
				case "Slippers":
					hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
					break;
				case "Grandfather clock":
					hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
					break;
				case "Rhino":
					hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
					break;
				case "Newton's cradle":
					hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
					break;
				case "Globe":
					hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
					break;
				case "Rubik's cube":
					hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
					break;
				case "Champagne bottles":
					hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
					break;
				case "Piece of fabric":
					hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
					break;
				case "Heater":
					hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
					break;
				case "Metal bottles":
					hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
					break;
				case "Paper bags":
					hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
					break;
				case "Telephone":
					hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
					break;
				case "Dater stamp":
					hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
					break;
				case "Books":
					hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
					break;
				// The capital D in "Decker" must match the dictionary's key exactly.
				case "Double Decker bus":
					hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pear":
					hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
					break;
				case "Radio":
					hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
					break;
				case "Handbag":
					hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
					break;
				case "Typewriter":
					hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
					break;
				case "Table lamp":
					hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
					break;
				case "Teacups":
					hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
					break;
				case "Candle":
					hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
					break;
				case "Kitchen scale":
					hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
					break;
				case "Arrow":
					hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
					break;
				case "Golf clubs":
					hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
					break;
				case "Plane":
					hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
					break;
				case "Metal jug":
					hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
					break;
				case "Wooden frame":
					hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
					break;
				case "Glasses":
					hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
					break;
				case "Decorative branch":
					hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
					break;
			}

			// This is the same key the switch read, since the dictionary has not changed in
			// between. Leaving it out would make every call enable the same object.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
