// Stand-in for the Unity engine's Object and GameObject: only the members this game calls, behaving
// as the engine does for them, so the scripts run outside the editor.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	/// <summary>
	/// Base of everything that lives in a scene.
	/// </summary>
	public class Object
	{
		/// <summary>
		/// Every component of type T on an active object of the loaded scene.
		/// </summary>
		public static T[] FindObjectsOfType<T>() where T : Component
		{
			List<T> found = new List<T>();
			foreach (GameObject gameObject in SceneManager.loadedObjects)
			{
				if (gameObject.activeInHierarchy)
				{
					found.AddRange(gameObject.components.OfType<T>());
				}
			}
			return found.ToArray();
		}
	}

	/// <summary>
	/// A scene object: a name, a tag, an active flag, a transform and its components.
	/// </summary>
	public class GameObject : Object
	{
		public string name;

		public string tag = "Untagged";

		public bool activeSelf { get; private set; } = true;

		public Transform transform { get; }

		internal readonly List<Component> components = new List<Component>();

		// Set when the scene holding this object unloads, so it counts as gone.
		internal bool unloaded;

		public GameObject(string name)
		{
			this.name = name;
			this.transform = new Transform { gameObject = this };
			SceneManager.loadedObjects.Add(this);
		}

		public bool activeInHierarchy
		{
			get { return !this.unloaded && this.activeSelf && (this.transform.parent == null || this.transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			bool wasActive = this.activeInHierarchy;
			this.activeSelf = value;
			if (wasActive != this.activeInHierarchy)
			{
				this.ChangeActivation(this.activeInHierarchy);
			}
		}

		// Awakes the scripts that turn active for the first time, or tells them they are disabled,
		// down every child that follows this object's state.
		internal void ChangeActivation(bool active)
		{
			foreach (Component component in this.components.ToArray())
			{
				if (component is MonoBehaviour script)
				{
					if (active)
					{
						script.Awaken();
					}
					else
					{
						script.Call("OnDisable");
					}
				}
			}
			foreach (Transform child in this.transform.children.ToArray())
			{
				if (child.gameObject.activeSelf)
				{
					child.gameObject.ChangeActivation(active);
				}
			}
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)this.AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			this.components.Add(component);
			if (component is MonoBehaviour script)
			{
				EngineHost.pendingStarts.Add(script);
				if (this.activeInHierarchy)
				{
					script.Awaken();
				}
			}
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)this.components.Find(c => c is T);
		}

		/// <summary>
		/// Looks at this object first, then depth first through its active children.
		/// </summary>
		public T GetComponentInChildren<T>() where T : Component
		{
			if (!this.activeInHierarchy)
			{
				return null;
			}
			T component = this.GetComponent<T>();
			foreach (Transform child in this.transform.children)
			{
				component = component ?? child.gameObject.GetComponentInChildren<T>();
			}
			return component;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return SceneManager.loadedObjects.Find(o => o.tag == tag && o.activeInHierarchy);
		}

		/// <summary>
		/// Calls the named method on every script of this object that has one.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (Component component in this.components.ToArray())
			{
				(component as MonoBehaviour)?.Call(methodName);
			}
		}
	}
}
