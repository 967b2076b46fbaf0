// Stand-in for CRI Atom's CriAtomSource (CRIWARE sound source component): takes the cue id, plays no sound, and reports the states its callers read.
using UnityEngine;

public class CriAtomSource : MonoBehaviour
{
	public enum Status
	{
		Stop,
		Prep,
		Playing,
		PlayEnd,
		Error,
	}

	/// <summary>Seconds a cue lasts here, since no sound data is read.</summary>
	public const float CueSeconds = 1.0f;

	public float volume = 1.0f;
	public bool loop;
	public bool androidUseLowLatencyVoicePool;

	private Status _status = Status.Stop;
	private bool paused;
	private float playedSeconds;
	private long lastPlaybackId;

	public Status status { get { return _status; } }

	/// <summary>Starts the cue; it is Prep for one frame, then Playing, and ends in PlayEnd after CueSeconds unless loop is set.</summary>
	public long Play(int cueId)
	{
		_status = Status.Prep;
		playedSeconds = 0f;
		return ++lastPlaybackId;
	}

	public void Pause(bool sw)
	{
		paused = sw;
	}

	public bool IsPaused()
	{
		return paused;
	}

	public void Stop()
	{
		_status = Status.Stop;
	}

	void Update()
	{
		if (paused)
		{
			return;
		}
		if (_status == Status.Prep)
		{
			_status = Status.Playing;
		}
		else if (_status == Status.Playing && !loop)
		{
			playedSeconds += Time.deltaTime;
			if (playedSeconds >= CueSeconds)
			{
				_status = Status.PlayEnd;
			}
		}
	}
}
