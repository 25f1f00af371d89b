using UnityEngine;

/// <summary>
/// Sits on each hidden object, put there by the room, so that a click on it reaches the room. The
/// engine sends the click only while the object's collider is on, that is, while it is asked for.
/// </summary>
public class HiddenObject : MonoBehaviour
{
	public GameControllerBaseClass gameController;

	private void OnMouseDown()
	{
		this.gameController.FindHiddenObject(base.gameObject);
	}
}
