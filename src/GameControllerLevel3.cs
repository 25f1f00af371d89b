/*
 * Enables clicking on hidden objects one at a time for this level, in the order their names come
 * out of the inherited hiddenObjectsDictionary. Each EnableCollider call reads the first name and
 * maps it through a fixed switch to a slot in the inherited hiddenObjectsInThisGame collection. It
 * turns on the Collider2D of the object in that slot, then drops that name from the dictionary.
 * The switch indices must match the order of objects in hiddenObjectsInThisGame, because the name
 * is never checked against the object itself.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds only this level's table from names to slots. The state it reads and changes is inherited
/// from GameControllerBaseClass.
/// </summary>
public class GameControllerLevel3 : GameControllerBaseClass
{
	private static Dictionary<string, int> db;
	
	/// <summary>
	/// Uses up one entry per call while the dictionary has entries, so repeated calls walk through
	/// the names in turn; with an empty dictionary the call does nothing. A name with no matching
	/// case is still removed, so its object stays without an enabled collider and the next call
	/// moves on to the following name.
	/// </summary>
	public override void EnableCollider()
	{
		if (hiddenObjectsDictionary.Count > 0)
		{
			// Matching is exact and case-sensitive. For example, "Pear" selects slot 1, while
			// "pear" or "Pear " falls through the switch and enables nothing.
			switch (hiddenObjectsDictionary.First().Key)
			{
				// Slots here run from 0 to 41, so hiddenObjectsInThisGame needs at least 42
				// entries. A slot past its end throws, and the exception skips the Remove below,
				// so the same name is tried again on the next call.
				case "Spoons":
					// GetComponent returns null when the object has no Collider2D, and setting
					// enabled on that throws before the name is removed.
					hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pear":
					hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
					break;
				case "Trophy":
					hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
					break;
				case "Twine":
					hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
					break;
				case "Telephone":
					hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
					break;
				case "Folder":
					hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
					break;
				case "Antelope":
					hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
					break;
				case "Blue car":
					hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
					break;
				case "Fan":
					hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
					break;
				case "Keys":
					hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
					break;
				case "Dice":
					hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
					break;
				case "Table lamp":
					hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
					break;
				case "Microscope":
					hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
					break;
				case "Binoculars":
					hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
					break;
				case "Alarm clock":
					hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
					break;
				case "Gloves":
					hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
					break;
				// The apostrophe is part of the key, so the dictionary's string must use the same
				// character.
				case "Newton's cradle":
					hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
					break;
				case "Black jars":
					hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
					break;
				case "Typewriter":
					hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
					break;
				case "Money":
					hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hands sculpture":
					hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
					break;
				case "Scissors":
					hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
					break;
				case "Skull":
					hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
					break;
				case "Sailing ship":
					hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
					break;
				case "Wall clock":
					hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
					break;
				case "Flat cap":
					hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
					break;
				case "White capped bottle":
					hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hip flask":
					hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
					break;
				case "Bicycle":
					hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pocket watch":
					hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
					break;
				case "Stuffed bird":
					hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
					break;
				case "Globe":
					hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
					break;
				case "Tips jar":
					hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
					break;
				case "Ceramic vase":
					hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
					break;
				case "Matches":
					hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
					break;
				case "Decorative branch":
					hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
					break;
				case "Dater stamp":
					hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
					break;
				case "Scooter":
					hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
					break;
				case "Safety pin":
					hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pencil":
					hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
					break;
				case "Glasses":
					hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
					break;
				case "Locomotive":
					hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
					break;
			}

			// First() runs again on the unchanged dictionary, so it returns the same key the
			// switch used. Removing it only after the switch lets the next call see the following
			// name.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
