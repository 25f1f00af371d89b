using UnityEngine;

/// <summary>
/// Plays the menu sounds; reached through Instance by scripts that have no reference to it.
/// </summary>
public class SoundManager : MonoBehaviour
{
	public static SoundManager Instance;

	public AudioSource levelUnlockSound;

	public AudioSource clickSound;

	private void Awake()
	{
		SoundManager.Instance = this;
	}

	public void SoundLevelUnlock()
	{
		this.levelUnlockSound.Play();
	}

	public void SoundClickPlay()
	{
		this.clickSound.Play();
	}
}
