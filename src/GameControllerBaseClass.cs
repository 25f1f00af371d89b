using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shared logic of the rooms: the hidden objects are asked for one at a time, and only the one asked
/// for can be clicked. Each room maps item names to its own slots in EnableCollider.
/// </summary>
public abstract class GameControllerBaseClass : MonoBehaviour
{
	// Set by the scene, in the slot order of the room's EnableCollider.
	public GameObject[] hiddenObjectsInThisGame;

	// Items still to ask for, in order: item name to the name shown to the player.
	public Dictionary<string, string> hiddenObjectsDictionary = new Dictionary<string, string>();

	/// <summary>
	/// Queues every hidden object by name with its collider off, then arms the first.
	/// </summary>
	protected virtual void Awake()
	{
		foreach (GameObject hiddenObject in this.hiddenObjectsInThisGame)
		{
			hiddenObject.GetComponent<Collider2D>().enabled = false;
			hiddenObject.AddComponent<HiddenObject>().gameController = this;
			this.hiddenObjectsDictionary[hiddenObject.name] = hiddenObject.name;
		}
		this.EnableCollider();
	}

	/// <summary>
	/// Arms the next queued item: enables its collider and takes it off the queue.
	/// </summary>
	public abstract void EnableCollider();

	/// <summary>
	/// Called when the armed item is clicked: it is found, so it is hidden and the next is armed.
	/// </summary>
	public void FindHiddenObject(GameObject hiddenObject)
	{
		hiddenObject.GetComponent<Collider2D>().enabled = false;
		hiddenObject.SetActive(false);
		this.EnableCollider();
	}
}
