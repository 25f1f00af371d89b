// Stand-in for the Unity engine's web requests: only the members this game calls. file:// and
// http(s) addresses are really fetched.
using System;
using System.IO;
using System.Net.Http;

namespace UnityEngine.Networking
{
	/// <summary>
	/// A GET request; the body lands in downloadHandler.data, a failure in error.
	/// </summary>
	public class UnityWebRequest
	{
		private static readonly HttpClient client = new HttpClient();

		private string url;

		public DownloadHandler downloadHandler { get; } = new DownloadHandler();

		public string error { get; private set; }

		public static UnityWebRequest Get(string uri)
		{
			return new UnityWebRequest { url = uri };
		}

		// The transfer is finished before this returns, so the operation is already done.
		public AsyncOperation SendWebRequest()
		{
			try
			{
				Uri uri = new Uri(this.url);
				this.downloadHandler.data = uri.IsFile ? File.ReadAllBytes(uri.LocalPath) : client.GetByteArrayAsync(uri).GetAwaiter().GetResult();
			}
			catch (Exception e)
			{
				this.error = e.Message;
			}
			return new AsyncOperation { isDone = true };
		}
	}

	public class DownloadHandler
	{
		public byte[] data { get; internal set; }
	}
}
