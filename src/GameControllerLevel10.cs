/*
 * Unlocks this level's hidden objects one per call. EnableCollider takes the first key of the
 * inherited hiddenObjectsDictionary, enables the Collider2D on the hiddenObjectsInThisGame element
 * that the switch assigns to that name, and then deletes the key. Repeated calls therefore walk
 * through the dictionary until it is empty. Slot order is fixed by the cases, from "Radiator" at 0
 * to "Soap" at 41, and the array has to be laid out the same way.
 */
using UnityEngine;
using System.Linq;

public class GameControllerLevel10 : GameControllerBaseClass
{
	public GameControllerLevel10()
	{
	}

	/// <summary>
	/// Each call enables at most one collider and always removes one entry while any remain.
	/// </summary>
	public override void EnableCollider() {
		// Because First() throws on an empty sequence, this guard turns calls made after every
		// object is unlocked into no-ops.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// The switch compares the key with exact, case-sensitive string equality. A key
			// matching none of these names skips the switch, yet the removal below still drops it.
			switch(hiddenObjectsDictionary.First().Key)
			{
				case "Radiator":
					hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
					break;
				case "Phone book":
					hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hair dryer":
					hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
					break;
				case "White camera machine":
					hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
					break;
				case "Wine glass":
					hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
					break;
				// Names repeat across levels but map to different slots. Here "First aid kit" is
				// slot 5, so a first key of that name enables hiddenObjectsInThisGame[5].
				case "First aid kit":
					hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
					break;
				case "Clay jar":
					hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
					break;
				case "Metal box":
					hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hip flask":
					hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
					break;
				case "Funnel":
					hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
					break;
				case "Medical sterilizer":
					hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
					break;
				case "Watch":
					hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
					break;
				case "Light bulb":
					hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
					break;
				case "Globe":
					// "Globe" sits at slot 13 in this level, so the array's element 13 has to be
					// the globe object for the right collider to turn on.
					hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
					break;
				case "Cap":
					hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
					break;
				case "Cactus":
					hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
					break;
				case "Scotch tape":
					hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
					break;
				case "Matches":
					hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
					break;
				case "Table lamp":
					hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
					break;
				case "Digital scale":
					hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
					break;
				case "Briefcase":
					hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
					break;
				case "Cheetah":
					hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
					break;
				case "Houseplant":
					hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
					break;
				case "Microscope":
					hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
					break;
				case "Clock":
					hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
					break;
				case "Breadsticks":
					hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
					break;
				case "Printer":
					hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
					break;
				case "Ashtray":
					hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
					break;
				case "Liquid soap":
					hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
					break;
				case "Tongs":
					hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
					break;
				case "Tablet":
					hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
					break;
				case "Glasses":
					hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
					break;
				case "Teapot":
					hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
					break;
				case "Bowl":
					hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
					break;
				case "Camera":
					hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
					break;
				case "Books":
					hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hot plate":
					hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
					break;
				case "Water dispenser":
					hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
					break;
				case "Umbrella":
					hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pencil":
					hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
					break;
				case "Lighter":
					hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
					break;
				case "Soap":
					// Slot 41 is the highest index used, so hiddenObjectsInThisGame needs at least
					// 42 elements. Every listed element also needs a Collider2D, or setting
					// enabled throws.
					hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
					break;
			}
			// The second First() yields the same key as the switch, since the dictionary was not
			// touched in between. Removing it keeps later calls from re-enabling the same object.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
