// Stand-in for the Unity engine's scene loading: only the members this game calls, behaving as the
// engine does for them.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	/// <summary>
	/// Holds the objects of the one loaded scene; loading another unloads them.
	/// </summary>
	public static class SceneManager
	{
		internal static readonly List<GameObject> loadedObjects = new List<GameObject>();

		private static Scene activeScene;

		public static void LoadScene(string sceneName)
		{
			foreach (GameObject gameObject in loadedObjects.ToArray())
			{
				if (gameObject.transform.parent == null && gameObject.activeInHierarchy)
				{
					gameObject.ChangeActivation(false);
				}
			}
			foreach (GameObject gameObject in loadedObjects)
			{
				gameObject.unloaded = true;
			}
			loadedObjects.Clear();
			activeScene.name = sceneName;
		}

		public static Scene GetActiveScene()
		{
			return activeScene;
		}
	}
}
