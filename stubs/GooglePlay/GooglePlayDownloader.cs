// Stand-in for Google Play's expansion-file (OBB) downloader, a store and licence service: this copy is never licensed, so it holds no OBB and every fetch fails as unlicensed.
using System.IO;
using UnityEngine;

public static class GooglePlayDownloader
{
	/// <summary>The downloader's state codes that this copy reports (the game reads them as ObbDownloadState).</summary>
	private const int STATE_IDLE = 1;
	private const int STATE_FAILED_UNLICENSED = 15;

	private static int state = STATE_IDLE;

	/// <summary>The folder expansion files would be kept in, under the run's data folder.</summary>
	public static string GetExpansionFilePath()
	{
		return Path.Combine(Application.persistentDataPath, "obb");
	}

	/// <summary>The main OBB is only had through a licensed download, which never succeeds here.</summary>
	public static string GetMainOBBPath(string expansionFilePath)
	{
		return null;
	}

	/// <summary>The licence check refuses, so the download ends at once as unlicensed.</summary>
	public static void FetchOBB()
	{
		state = STATE_FAILED_UNLICENSED;
	}

	public static int GetDownloadState()
	{
		return state;
	}

	public static float GetDownloadProgress()
	{
		return 0f;
	}
}
