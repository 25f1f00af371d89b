// Stand-in for the Unity engine's player loop: the host program calls it to run frames of
// simulated time and to deliver clicks, as the engine would.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// The frame loop: calls Start before a script's first frame and resumes coroutines each frame.
	/// </summary>
	public static class EngineHost
	{
		private const double frameSeconds = 1.0 / 30.0;

		private static double time;

		internal static readonly List<MonoBehaviour> pendingStarts = new List<MonoBehaviour>();

		private static readonly List<Routine> routines = new List<Routine>();

		public static void RunFrames(float seconds)
		{
			for (double end = time + seconds; time < end;)
			{
				RunFrame();
			}
		}

		private static void RunFrame()
		{
			time += frameSeconds;
			foreach (MonoBehaviour script in pendingStarts.ToArray())
			{
				if (script.gameObject.unloaded)
				{
					pendingStarts.Remove(script);
				}
				else if (script.gameObject.activeInHierarchy && script.enabled)
				{
					pendingStarts.Remove(script);
					script.Call("Start");
				}
			}
			foreach (Routine routine in routines.ToArray())
			{
				// A coroutine stops with its object and is not picked up again.
				if (!routine.owner.gameObject.activeInHierarchy)
				{
					routines.Remove(routine);
				}
				else if (routine.IsReady())
				{
					routine.MoveNext();
				}
			}
		}

		/// <summary>
		/// A click on the object: its scripts get OnMouseDown only through an enabled Collider2D.
		/// </summary>
		public static void Click(GameObject clicked)
		{
			Collider2D collider = clicked.GetComponent<Collider2D>();
			if (clicked.activeInHierarchy && collider != null && collider.enabled)
			{
				clicked.SendMessage("OnMouseDown");
			}
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine routine = new Routine { owner = owner, body = body };
			routines.Add(routine);
			routine.MoveNext();
		}

		private class Routine
		{
			public MonoBehaviour owner;

			public IEnumerator body;

			private object waitFor;

			private double resumeAt;

			// null waits one frame, WaitForSeconds its span, an AsyncOperation until it is done.
			public bool IsReady()
			{
				if (this.waitFor is WaitForSeconds)
				{
					return time >= this.resumeAt;
				}
				return !(this.waitFor is AsyncOperation operation) || operation.isDone;
			}

			public void MoveNext()
			{
				if (!this.body.MoveNext())
				{
					routines.Remove(this);
					return;
				}
				this.waitFor = this.body.Current;
				if (this.waitFor is WaitForSeconds wait)
				{
					this.resumeAt = time + wait.seconds;
				}
			}
		}
	}
}
