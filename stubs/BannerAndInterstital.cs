// Stand-in for the ads and analytics services: nothing is shown or sent; each stats event is kept
// and logged so the host can see it.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Ads and analytics entry point.
/// </summary>
public class BannerAndInterstital
{
	public static BannerAndInterstital Instance = new BannerAndInterstital();

	public List<string> sentStats = new List<string>();

	public void SendFlurryStats(int world, int level)
	{
		string stats = "world " + world + " level " + level;
		this.sentStats.Add(stats);
		Debug.Log("stats: " + stats);
	}
}
