using System;
using System.Linq;
using UnityEngine;
using static SceneObjects;

/// <summary>
/// A room scene, built in code: its controller GameControllerLevelN, one hidden object with a
/// Collider2D per name in slot order, and the assets controller where an assets server is given.
/// </summary>
public class RoomScene
{
	public GameControllerBaseClass controller;

	public GameObject[] hiddenObjects;

	public static RoomScene Build(int room, string assetsUrl, params string[] names)
	{
		Type controllerType = typeof(GameControllerBaseClass).Assembly.GetType("GameControllerLevel" + room) ?? throw new ArgumentException("there is no room " + room);
		RoomScene scene = new RoomScene();
		GameObject root = new GameObject("Room" + room);
		root.SetActive(false);
		if (assetsUrl != null)
		{
			GameObject assets = Child(root, "AssetsController");
			assets.tag = "AssetsController";
			assets.AddComponent<AssetsController>().assetsUrl = assetsUrl;
		}
		scene.hiddenObjects = names.Select(name => Child(root, name)).ToArray();
		foreach (GameObject hiddenObject in scene.hiddenObjects)
		{
			hiddenObject.AddComponent<Collider2D>();
		}
		scene.controller = (GameControllerBaseClass)Child(root, "GameController").AddComponent(controllerType);
		scene.controller.hiddenObjectsInThisGame = scene.hiddenObjects;
		root.SetActive(true);
		return scene;
	}

	/// <summary>
	/// The slots whose item can be clicked now, that is, the items asked for.
	/// </summary>
	public int[] ArmedSlots()
	{
		return Enumerable.Range(0, this.hiddenObjects.Length).Where(i => this.hiddenObjects[i].activeSelf && this.hiddenObjects[i].GetComponent<Collider2D>().enabled).ToArray();
	}

	/// <summary>
	/// Clicks the items still in the room from the last slot back, as a player searching, until one
	/// is found. Returns the item found, or null, and how many clicks did nothing.
	/// </summary>
	public (string found, int missed) ClickUntilFound()
	{
		int missed = 0;
		foreach (GameObject hiddenObject in this.hiddenObjects.Reverse().Where(o => o.activeSelf))
		{
			EngineHost.Click(hiddenObject);
			if (!hiddenObject.activeSelf)
			{
				return (hiddenObject.name, missed);
			}
			missed++;
		}
		return (null, missed);
	}
}
