/*
 * Starts an asset check when the level first loads and, like the other level controllers, enables
 * one hidden object's collider per EnableCollider call. Awake runs the inherited setup, then
 * starts the AssetsController coroutine only when the world2 game number for the current level is
 * 1 and a tagged AssetsController exists. EnableCollider takes the first name from the inherited
 * hiddenObjectsDictionary and maps it to a slot in hiddenObjectsInThisGame. It then enables that
 * object's Collider2D and removes the name.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class GameControllerLevel5 : GameControllerBaseClass
{
	private static Dictionary<string, int> dd;
	
	/// <summary>
	/// base.Awake runs before the check, so whatever it sets up is done before the coroutine
	/// starts.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		// The lookup world2GameNumberInLevel[world2CurrentLevel] throws if world2CurrentLevel is
		// not a valid index or key. The null test on the tagged object keeps the second lookup
		// below from failing when no AssetsController is in the scene.
		if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1 && GameObject.FindGameObjectWithTag ("AssetsController") != null)
		{
			// The tag is looked up a second time here. StartCoroutine ties the enumerator to this
			// component, so Unity stops it if this object is destroyed or deactivated.
			StartCoroutine(GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController> ().CheckAsset (false, Enums.TypeOfFilesForDownload.SCENE, 6));
		}
	}
	
	/// <summary>
	/// Removes one name per call while any remain. A name that matches no case is dropped without
	/// enabling anything.
	/// </summary>
	public override void EnableCollider()
	{
		if (hiddenObjectsDictionary.Count > 0)
		{
			// Matching is exact and ordinal. For example, "Tweezers" selects slot 43 and "Yellow
			// tweezers" selects slot 9; neither matches the other.
			switch (hiddenObjectsDictionary.First().Key)
			{
				// This level uses slots 0 to 43, so hiddenObjectsInThisGame needs at least 44
				// objects. An index past the end, or an object without a Collider2D, throws before
				// the Remove runs.
				case "Scissors":
					hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
					break;
				case "Bottle":
					hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
					break;
				case "Book":
					hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
					break;
				case "Clock":
					hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
					break;
				case "Syringe":
					hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
					break;
				case "Scales":
					hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
					break;
				case "Scented candles":
					hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hand fan":
					hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
					break;
				case "Crutch":
					hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
					break;
				case "Yellow tweezers":
					hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hat stand":
					hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
					break;
				case "Lighter":
					hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
					break;
				case "Magnifying glass":
					hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
					break;
				// "Glasses" is slot 13 here but slot 40 in the level 3 and level 4 tables, so each
				// level's collection order must follow its own switch.
				case "Glasses":
					hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
					break;
				case "Paper towel":
					hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
					break;
				case "Clothespin":
					hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pineapple":
					hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
					break;
				case "Banana":
					hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
					break;
				case "Air conditioner":
					hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
					break;
				case "Ruler":
					hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pen":
					hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
					break;
				case "USB flash drive":
					hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
					break;
				case "Colored pencils":
					hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
					break;
				case "Vase":
					hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
					break;
				case "Camera":
					hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
					break;
				case "Traffic sign":
					hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
					break;
				// The apostrophe is part of the key and must be the same character in the
				// dictionary.
				case "Women's shoe":
					hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
					break;
				case "Gold sculpture":
					hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
					break;
				case "No smoking sign":
					hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
					break;
				case "Flat cap":
					hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
					break;
				case "Walking stick":
					hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
					break;
				case "Apple":
					hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
					break;
				case "Heart":
					hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
					break;
				case "Sneaker":
					hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
					break;
				case "Coat":
					hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
					break;
				case "Umbrella":
					hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
					break;
				case "Band aid":
					hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
					break;
				case "Stamp":
					hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
					break;
				case "Telephone":
					hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
					break;
				case "Tie":
					hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
					break;
				case "Round hair brush":
					hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
					break;
				case "First aid kit":
					hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
					break;
				case "Radio":
					hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
					break;
				case "Tweezers":
					hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
					break;
			}

			// First() returns the key the switch just used because nothing changed the dictionary
			// in between. Removing it advances the sequence for the next call.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
