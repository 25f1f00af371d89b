// Stand-in for the Unity engine's UI components: only the members this game calls.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		public float fillAmount;
	}
}
