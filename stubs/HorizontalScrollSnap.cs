// Stand-in for UI Extensions' HorizontalScrollSnap: only the members this game calls.
namespace UnityEngine.UI.Extensions
{
	/// <summary>
	/// A horizontal pager: ScreensContainer holds one page per child, and moving the container to a
	/// page's position centres that page.
	/// </summary>
	public class HorizontalScrollSnap : MonoBehaviour
	{
		public Transform ScreensContainer;

		public Vector3[] PositionsLevels
		{
			get
			{
				Vector3[] positions = new Vector3[this.ScreensContainer.childCount];
				for (int i = 0; i < positions.Length; i++)
				{
					Vector3 page = this.ScreensContainer.GetChild(i).localPosition;
					positions[i] = new Vector3(-page.x, -page.y, 0f);
				}
				return positions;
			}
		}
	}
}
