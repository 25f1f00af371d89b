// Stand-in for the Unity engine's scripting base and coroutine yields: only the members this game
// calls, behaving as the engine does for them.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Base of the game's scripts. The engine finds Awake, Start, OnDisable and message handlers by
	/// name, private or not.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		private bool awoken;

		internal void Awaken()
		{
			if (!this.awoken)
			{
				this.awoken = true;
				this.Call("Awake");
			}
		}

		internal void Call(string methodName)
		{
			for (Type type = this.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(methodName, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				if (method != null)
				{
					method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
					return;
				}
			}
		}

		/// <summary>
		/// Runs the routine to its first yield now; the frame loop resumes it from then on.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			EngineHost.StartCoroutine(this, routine);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class AsyncOperation
	{
		public bool isDone { get; internal set; }
	}
}
