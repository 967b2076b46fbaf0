using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shared helpers: frame-counted coroutines, the game pause, small math and transform helpers.
/// </summary>
public static class Util
{
	static bool isPaused;
	static DateTime pauseStartTime;

	/// <summary>
	/// Actual play time at the moment the game was last paused; the data screens read it while paused.
	/// </summary>
	public static TimeSpan pauseTime;

	/// <summary>
	/// Waits the given number of frames. Paused frames are not counted, so frame-timed sequences stay
	/// in step with the reels, which also stop while paused.
	/// </summary>
	public static IEnumerator WaitForFrames(int frames)
	{
		int count = 0;
		while (count < frames)
		{
			yield return null;
			if (!IsPaused())
			{
				count++;
			}
		}
	}

	/// <summary>
	/// Runs action after the given number of frames, counted by WaitForFrames on owner.
	/// </summary>
	public static IEnumerator DelayedAction(MonoBehaviour owner, int frames, Action action)
	{
		yield return owner.StartCoroutine(WaitForFrames(frames));
		action();
	}

	/// <summary>
	/// Calls setter once per frame for frames frames, with values from the first step after from
	/// up to to, e.g. (0, 1, 25) gives 0.04, 0.08, ... 1.
	/// </summary>
	public static IEnumerator Lerp(float from, float to, int frames, Action<float> setter)
	{
		for (int i = 1; i <= frames; i++)
		{
			setter(from + (to - from) * i / frames);
			do
			{
				yield return null;
			}
			while (IsPaused());
		}
	}

	/// <summary>
	/// The first toggle that is on in the group, or null when none is.
	/// </summary>
	public static Toggle ActiveToggle(ToggleGroup group)
	{
		return group.ActiveToggles().FirstOrDefault();
	}

	/// <summary>
	/// Wraps value into min..max, both ends included, e.g. (20, 0, 19) gives 0 and (-1, 0, 17) gives 17.
	/// </summary>
	public static int Repeat(int value, int min, int max)
	{
		int range = max - min + 1;
		return min + ((value - min) % range + range) % range;
	}

	public static Vector3 SetX(Vector3 v, float x)
	{
		return new Vector3(x, v.y, v.z);
	}

	public static Vector3 SetY(Vector3 v, float y)
	{
		return new Vector3(v.x, y, v.z);
	}

	public static bool IsPaused()
	{
		return isPaused;
	}

	/// <summary>
	/// Pauses or resumes the game. A pause stops time, keeps the play time reached so far in pauseTime
	/// and raises onPauseStart; resuming adds the paused span to the player's pause duration, so it
	/// does not count as play time, and raises onPauseEnd.
	/// </summary>
	public static void Pause(bool pause)
	{
		if (isPaused == pause)
		{
			return;
		}
		isPaused = pause;
		Time.timeScale = pause ? 0f : 1f;
		var player = SingletonMonoBehaviour<PlayerManager>.instance;
		var hook = SingletonMonoBehaviour<EventHook>.instance;
		if (pause)
		{
			pauseStartTime = DateTime.Now;
			if (player != null)
			{
				pauseTime = player.GetActualPlayTime();
			}
			if (hook != null && hook.onPauseStart != null)
			{
				hook.onPauseStart();
			}
		}
		else
		{
			if (player != null)
			{
				player.pauseDuraion += DateTime.Now - pauseStartTime;
			}
			if (hook != null && hook.onPauseEnd != null)
			{
				hook.onPauseEnd();
			}
		}
	}

	/// <summary>
	/// There is no Android toast here, so the message is written to the log.
	/// </summary>
	public static void Toast(string message)
	{
		UnityEngine.Debug.Log("[TOAST] " + message);
	}

	/// <summary>
	/// Every descendant of root, depth first, root itself left out. Without includeInactive, an object
	/// that is switched off is skipped together with its children.
	/// </summary>
	public static IEnumerable<GameObject> GetAllChildren(GameObject root, bool includeInactive)
	{
		foreach (Transform child in root.transform)
		{
			if (!includeInactive && !child.gameObject.activeSelf)
			{
				continue;
			}
			yield return child.gameObject;
			foreach (GameObject g in GetAllChildren(child.gameObject, includeInactive))
			{
				yield return g;
			}
		}
	}

	/// <summary>
	/// The base time of a spin from its actual command "C" + speed digit + two digits: the base
	/// commands use 0 or 1 (12 s), and the shortened spins add 2 (5 s) or 4 (3 s), see
	/// LotteryResult.GetActualHendouCommand. No command means no spin.
	/// </summary>
	public static HendouBaseTime GetHendouBaseTime(string hendouCommand)
	{
		if (string.IsNullOrEmpty(hendouCommand))
		{
			return HendouBaseTime.NO_HENDOU;
		}
		switch (hendouCommand.Substring(1, 1))
		{
			case "0":
			case "1":
				return HendouBaseTime.s12;
			case "2":
			case "3":
				return HendouBaseTime.s5;
			case "4":
			case "5":
				return HendouBaseTime.s3;
			default:
				return HendouBaseTime.NO_HENDOU;
		}
	}

	/// <summary>
	/// Greatest common divisor, e.g. (1920, 1080) gives 120.
	/// </summary>
	public static int Gcd(int a, int b)
	{
		while (b != 0)
		{
			int t = a % b;
			a = b;
			b = t;
		}
		return a;
	}
}
