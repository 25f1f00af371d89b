/*
 * Enables the 2D colliders of this level's hidden objects one at a time, in the order that
 * hiddenObjectsDictionary enumerates its entries. Each EnableCollider call takes the first entry's
 * key and maps the name to a fixed slot in hiddenObjectsInThisGame. It turns on that slot's
 * Collider2D and then removes the entry, so the next call moves on to the next name. Awake also
 * starts an asset check on the object tagged AssetsController when the current world-two level is
 * on its first game.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GameControllerLevel9 : GameControllerBaseClass
{
	static Dictionary<string, int> dh;

	public GameControllerLevel9()
	{
	}

	protected override void Awake()
	{
		base.Awake();
		// The tag lookup runs twice; the null test on the first lookup keeps GetComponent from
		// being called on a missing object when the scene has no AssetsController.
		if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1 && GameObject.FindGameObjectWithTag("AssetsController") != null)
		{
			base.StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 10));
		}
	}

	public override void EnableCollider()
	{
		// Enumerable.First throws InvalidOperationException on an empty sequence, so this guard
		// makes a call on an empty dictionary do nothing.
		if (this.hiddenObjectsDictionary.Count > 0)
		{
			// Only the first entry is handled per call, so enabling every collider takes one call
			// per remaining entry.
			string key = this.hiddenObjectsDictionary.First<KeyValuePair<string, string>>().Key;
			// Each name maps to a hard-coded index, so the scene's hiddenObjectsInThisGame array
			// must keep this order and hold at least 42 entries. For example, the key "Knife"
			// enables the collider at index 11. A key that matches no case enables nothing but is
			// still removed below.
			switch (key)
			{
			case "CDs":
				this.hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
				break;
			case "Alarm clock":
				this.hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
				break;
			case "Flat cap":
				this.hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
				break;
			case "Perfume":
				this.hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
				break;
			case "Microscope":
				this.hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
				break;
			case "Notes holder":
				this.hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
				break;
			case "Scotch tape":
				this.hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
				break;
			case "Stapler":
				this.hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
				break;
			case "Sponge":
				this.hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pencil":
				this.hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
				break;
			case "USB flash drive":
				this.hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
				break;
			case "Knife":
				this.hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
				break;
			case "Table lamp":
				this.hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
				break;
			case "Hair dryer":
				this.hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
				break;
			case "Infusion pump":
				this.hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
				break;
			case "Printer":
				this.hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
				break;
			case "Towel":
				this.hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
				break;
			case "Projector":
				this.hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bowls":
				this.hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
				break;
			case "Security camera":
				this.hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
				break;
			case "Flower bouquet":
				this.hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
				break;
			case "Statistics board":
				this.hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
				break;
			case "Suitcase":
				this.hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
				break;
			case "Suction pump":
				this.hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
				break;
			case "Paper bag":
				this.hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
				break;
			case "Apple":
				this.hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
				break;
			case "Glasses":
				this.hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
				break;
			case "Alarm":
				this.hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
				break;
			case "Safe":
				this.hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
				break;
			case "Kitchen scale":
				this.hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
				break;
			case "Calculator":
				this.hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
				break;
			case "Scalpel":
				this.hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
				break;
			case "Scissors":
				this.hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
				break;
			case "Ruler":
				this.hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
				break;
			case "Magazines":
				this.hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
				break;
			case "Paper towel holder":
				this.hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
				break;
			case "Green cup":
				this.hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
				break;
			case "Loudspeaker":
				this.hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
				break;
			case "Wall clock":
				this.hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cork board":
				this.hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
				break;
			case "Laptop":
				this.hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
				break;
			case "Water bottle":
				this.hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
				break;
			}
			this.hiddenObjectsDictionary.Remove(this.hiddenObjectsDictionary.First<KeyValuePair<string, string>>().Key);
		}
	}
}
