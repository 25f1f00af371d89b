using UnityEngine;

/// <summary>
/// Lays out scene objects in code the way the editor would have saved them.
/// </summary>
public static class SceneObjects
{
	/// <summary>
	/// A new object under the parent. Scenes are built under an inactive root, so that every field
	/// is set before the root turns active and the scripts wake, as in a loaded scene.
	/// </summary>
	public static GameObject Child(GameObject parent, string name, bool active = true)
	{
		GameObject child = new GameObject(name);
		child.transform.SetParent(parent.transform);
		child.SetActive(active);
		return child;
	}
}
