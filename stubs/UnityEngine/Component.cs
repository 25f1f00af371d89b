// Stand-in for the Unity engine's components: only the members this game calls, behaving as the
// engine does for them.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Anything attached to a GameObject.
	/// </summary>
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponentInChildren<T>() where T : Component
		{
			return this.gameObject.GetComponentInChildren<T>();
		}
	}

	/// <summary>
	/// A component that can be switched on and off.
	/// </summary>
	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	/// <summary>
	/// Place in the hierarchy and position relative to the parent.
	/// </summary>
	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition;

		public Transform parent { get; private set; }

		public int childCount
		{
			get { return this.children.Count; }
		}

		public Transform GetChild(int index)
		{
			return this.children[index];
		}

		public void SetParent(Transform parent)
		{
			this.parent?.children.Remove(this);
			this.parent = parent;
			parent?.children.Add(this);
		}
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	/// <summary>
	/// A 2D click area: the engine delivers a click to its object only while it is enabled.
	/// </summary>
	public class Collider2D : Behaviour
	{
	}

	/// <summary>
	/// State machine player; it keeps the state it was last told to play.
	/// </summary>
	public class Animator : Behaviour
	{
		public int stateHash { get; private set; }

		public void Play(int stateNameHash, int layer, float normalizedTime)
		{
			this.stateHash = stateNameHash;
		}

		/// <summary>
		/// FNV-1a over the name, so the same name gives the same hash on every run.
		/// </summary>
		public static int StringToHash(string name)
		{
			uint hash = 2166136261;
			foreach (char c in name)
			{
				hash = (hash ^ c) * 16777619;
			}
			return (int)hash;
		}
	}

	/// <summary>
	/// Legacy clip player.
	/// </summary>
	public class Animation : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			this.isPlaying = true;
		}
	}

	/// <summary>
	/// Sound player; nothing is heard, it only marks itself as playing.
	/// </summary>
	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			this.isPlaying = true;
		}
	}
}
