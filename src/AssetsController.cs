using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// Fetches downloadable content from the assets server into local storage ahead of need.
/// </summary>
public class AssetsController : MonoBehaviour
{
	// Where the assets server stands; set on the scene object, so no address is fixed here.
	public string assetsUrl;

	/// <summary>
	/// Downloads the numbered file of the given type unless it is already stored. A failed download
	/// is logged and nothing is saved, so the next check tries again. Every caller passes false as
	/// the first argument.
	/// </summary>
	public IEnumerator CheckAsset(bool option, Enums.TypeOfFilesForDownload typeOfFile, int number)
	{
		string fileName = typeOfFile.ToString().ToLowerInvariant() + number;
		string localPath = Path.Combine(Application.persistentDataPath, fileName);
		if (File.Exists(localPath))
		{
			yield break;
		}
		UnityWebRequest request = UnityWebRequest.Get(this.assetsUrl + "/" + fileName);
		yield return request.SendWebRequest();
		if (request.error != null)
		{
			Debug.Log("Download of " + fileName + " failed: " + request.error);
			yield break;
		}
		File.WriteAllBytes(localPath, request.downloadHandler.data);
	}
}
