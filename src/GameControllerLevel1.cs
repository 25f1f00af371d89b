/*
 * Unlocks this level's hidden objects one at a time. Each EnableCollider call reads the first key
 * that the inherited hiddenObjectsDictionary yields and turns on the Collider2D of the
 * hiddenObjectsInThisGame slot that the switch maps that name to. It then removes the key, so the
 * next call reaches another entry. The array order must match the case order here, from "Globe" at
 * 0 through "First aid kit" at 42.
 */
using UnityEngine;
using System.Linq;

public class GameControllerLevel1 : GameControllerBaseClass
{
	public GameControllerLevel1()
	{
	}

	/// <summary>
	/// Advances by exactly one object per call. Which object comes next depends on the dictionary's
	/// enumeration order, not on anything stored in this class.
	/// </summary>
	public override void EnableCollider() {
		// First() throws InvalidOperationException on an empty sequence, so this guard turns a
		// call after the last object into a no-op instead of an exception.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// Only the key is read and the dictionary's value is ignored. A name with no case
			// below enables nothing but is still removed afterwards, so it is consumed without any
			// collider changing.
			switch(hiddenObjectsDictionary.First().Key)
			{
				// Matching is exact and case-sensitive. For example, a first key of "Jukebox"
				// enables the collider of hiddenObjectsInThisGame[1], while "jukebox" would match
				// no case.
				case "Globe":
					// The object in this slot must carry a Collider2D, or GetComponent yields null
					// and setting enabled throws.
					hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
					break;
				case "Jukebox":
					hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
					break;
				case "Typewriter":
					hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
					break;
				case "Binoculars":
					hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
					break;
				case "Tape measure":
					hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
					break;
				case "Seashell":
					hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pencil":
					hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
					break;
				case "Coffee cup":
					hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
					break;
				case "Fan":
					hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
					break;
				case "Cutting board":
					hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
					break;
				case "Bust":
					hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
					break;
				case "Camera":
					hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
					break;
				case "Sauce boat":
					hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
					break;
				case "Trumpet":
					hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
					break;
				case "Bottle of bourbon":
					hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
					break;
				case "Stuffed bird":
					hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
					break;
				case "Stethoscope":
					hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hair brush":
					hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
					break;
				case "Telescope":
					hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
					break;
				case "Aztec mask":
					hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
					break;
				case "Ball of yarn":
					hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pinecone":
					hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
					break;
				case "Knife":
					hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
					break;
				case "Scissors":
					hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
					break;
				case "Trophy":
					hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
					break;
				case "Wooden totem":
					hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
					break;
				case "Alarm clock":
					hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hat":
					hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
					break;
				case "Toy car":
					hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
					break;
				case "Cereal bowl":
					hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
					break;
				case "Gloves":
					hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
					break;
				case "Loafers":
					hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
					break;
				case "Paper towel":
					hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
					break;
				case "Teapot":
					hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pumpkin":
					hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
					break;
				case "Telephone":
					hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
					break;
				case "Microscope":
					hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
					break;
				case "Croissant":
					hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
					break;
				case "Lantern":
					hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
					break;
				case "Coat":
					hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
					break;
				case "Painting brush":
					hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
					break;
				case "Messenger bag":
					hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
					break;
				// Slot 42 is the highest index used, so the array needs at least 43 elements for
				// this case to succeed.
				case "First aid kit":
					hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
					break;
			}
			// First() is evaluated again instead of being cached. Nothing modified the dictionary
			// since the switch, so it returns the same key and the entry just handled is the one
			// removed.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
