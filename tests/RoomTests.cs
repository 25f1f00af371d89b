/*
 * Builds rooms from a list of asked names and checks which hidden-object slots get armed and what
 * clicking finds.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rooms, laid out and clicked as the example does it.
/// </summary>
public class RoomTests : GameTest
{
	[Fact]
	public void ItemsAreAskedForOneAtATimeAndFoundByAClick()
	{
		RoomScene scene = RoomScene.Build(1, null, "Globe", "Jukebox", "Typewriter");
		Assert.Equal(new[] { 0 }, scene.ArmedSlots());
		// Only the asked item's slot is armed, and ClickUntilFound returns the found name with a
		// count that falls 2, 1, 0 across the three items.
		Assert.Equal(("Globe", 2), scene.ClickUntilFound());
		Assert.Equal(new[] { 1 }, scene.ArmedSlots());
		Assert.Equal(("Jukebox", 1), scene.ClickUntilFound());
		Assert.Equal(("Typewriter", 0), scene.ClickUntilFound());
		Assert.Empty(scene.ArmedSlots());
		scene.controller.EnableCollider();
		Assert.Empty(scene.ArmedSlots());
		// Once every name has been found, EnableCollider arms nothing and clicking finds no item.
		Assert.Equal((null, 0), scene.ClickUntilFound());
	}

	[Theory]
	[InlineData(1, "Globe", "Pinecone", 21, "First aid kit", 42)]
	[InlineData(2, "Branch", "White vase", 21, "Paper towel", 41)]
	[InlineData(3, "Spoons", "Scissors", 21, "Locomotive", 41)]
	[InlineData(4, "Red jar", "Metal bottles", 21, "Decorative branch", 41)]
	[InlineData(5, "Scissors", "Colored pencils", 22, "Tweezers", 43)]
	[InlineData(6, "Reflex hammer", "Stethoscope", 21, "Lipstick", 41)]
	[InlineData(7, "Eye shadow set", "Photo camera", 21, "Banana", 41)]
	[InlineData(8, "White boxes", "Perfume", 21, "Scissors", 41)]
	[InlineData(9, "CDs", "Statistics board", 21, "Water bottle", 41)]
	[InlineData(10, "Radiator", "Cheetah", 21, "Soap", 41)]
	public void EachRoomArmsTheSlotOfTheNameAskedForAndDropsUnknownNames(int room, string first, string middle, int middleSlot, string last, int lastSlot)
	{
		RoomScene scene = RoomScene.Build(room, null, Enumerable.Range(0, lastSlot + 1).Select(slot => "slot " + slot).ToArray());
		// Awake asked for "slot 0", a name the room does not know: it is dropped and nothing armed.
		Assert.Empty(scene.ArmedSlots());
		// One of the lastSlot + 1 names was dropped, so lastSlot remain; for room 1 that is 42.
		Assert.Equal(lastSlot, scene.controller.hiddenObjectsDictionary.Count);
		scene.controller.hiddenObjectsDictionary.Clear();
		foreach ((string name, int slot) in new[] { (first, 0), (middle, middleSlot), (last, lastSlot) })
		{
			// Each known name is added on its own, so EnableCollider must arm exactly its slot and
			// remove it from the dictionary.
			scene.controller.hiddenObjectsDictionary.Add(name, name);
			scene.controller.EnableCollider();
			Assert.Equal(new[] { slot }, scene.ArmedSlots());
			Assert.Empty(scene.controller.hiddenObjectsDictionary);
			// Disarming the slot again keeps the next check limited to the next name's slot.
			scene.hiddenObjects[slot].GetComponent<Collider2D>().enabled = false;
		}
	}
}
