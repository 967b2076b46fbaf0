// Stand-in for CRI Mana's CriManaPlayer (CRIWARE movie player): takes the file, decodes and shows nothing, and walks through the states its callers wait for, logging the file it has ready, plays and ends.
using UnityEngine;

public class CriManaPlayer : MonoBehaviour
{
	public enum Status
	{
		Stop,
		Decheader,
		WaitPrep,
		Prep,
		Ready,
		Playing,
		PlayEnd,
		Error,
	}

	/// <summary>
	/// How SetFile takes a file. AppendRepeatedly queues a file that follows the current one over and
	/// over; every other mode sets the file in place of the current one.
	/// </summary>
	public enum SetMode
	{
		New,
		AppendRepeatedly,
		Standby,
		SetOnly,
		Viewer,
		STREAMING,
		ResetTime,
		Default_,
		Normal,
		Prepare,
		ThenSetLoop,
		Loop,
		ThenSetOnly,
	}

	public struct MovieInfo
	{
		public uint has_alpha;
	}

	public struct FrameInfo
	{
		public int frame_no;
	}

	/// <summary>Frames a movie lasts here, since no movie data is decoded.</summary>
	public const int MovieFrames = 60;

	public string moviePath;
	public bool loop;
	public bool additiveMode;
	public bool flipTopBottom;
	public bool flipLeftRight;
	public float speed = 1.0f;

	private Status _status = Status.Stop;
	private MovieInfo _movieInfo;
	private FrameInfo _frameInfo;
	private Material _movieMaterial;
	private string appendedPath;
	private int seekFrame;
	private bool playRequested;

	public Status status { get { return _status; } }

	/// <summary>No movie is decoded, so it never has an alpha channel.</summary>
	public MovieInfo movieInfo { get { return _movieInfo; } }

	public FrameInfo frameInfo { get { return _frameInfo; } }

	/// <summary>The material the movie would be drawn with; made on first use and kept.</summary>
	public Material movieMaterial
	{
		get
		{
			if (_movieMaterial == null)
			{
				_movieMaterial = new Material(Shader.Find("CriMana/Movie"));
			}
			return _movieMaterial;
		}
	}

	public bool SetFile(CriFsBinder binder, string moviePath, SetMode setMode = SetMode.New)
	{
		if (string.IsNullOrEmpty(moviePath))
		{
			return false;
		}
		if (setMode == SetMode.AppendRepeatedly)
		{
			appendedPath = moviePath;
		}
		else
		{
			this.moviePath = moviePath;
			appendedPath = null;
		}
		return true;
	}

	public void SetSeekPosition(int frameNumber)
	{
		seekFrame = frameNumber;
	}

	/// <summary>Reads the header and prepares; the player then waits in Ready.</summary>
	public void Prepare()
	{
		if (_status == Status.Stop || _status == Status.PlayEnd)
		{
			StartPreparing(false);
		}
	}

	/// <summary>Plays at once from Ready; from Stop or PlayEnd it prepares first, then plays.</summary>
	public void Play()
	{
		if (_status == Status.Ready)
		{
			StartPlaying();
		}
		else if (_status == Status.Stop || _status == Status.PlayEnd)
		{
			StartPreparing(true);
		}
		else if (_status != Status.Playing && _status != Status.Error)
		{
			playRequested = true;
		}
	}

	public void Stop()
	{
		_status = Status.Stop;
		playRequested = false;
		_frameInfo.frame_no = 0;
	}

	private void StartPreparing(bool play)
	{
		if (string.IsNullOrEmpty(moviePath))
		{
			_status = Status.Error;
			return;
		}
		playRequested = play;
		_status = Status.Decheader;
	}

	private void StartPlaying()
	{
		playRequested = false;
		_frameInfo.frame_no = seekFrame;
		_status = Status.Playing;
		Report("playing");
	}

	/// <summary>Logs what a renderer would show: the file and the engine frame.</summary>
	private void Report(string what)
	{
		string root = Application.persistentDataPath + "/";
		Debug.Log("CRI Mana: " + what + " " + (moviePath.StartsWith(root) ? moviePath.Substring(root.Length) : moviePath) + " (frame " + Time.frameCount + ")");
	}

	/// <summary>
	/// One step a frame: Decheader, WaitPrep, Prep, Ready (then Playing if Play was asked for);
	/// a playing movie ends in PlayEnd after MovieFrames frames unless it loops or a file was appended
	/// to repeat.
	/// </summary>
	void Update()
	{
		switch (_status)
		{
			case Status.Decheader:
				_status = Status.WaitPrep;
				break;
			case Status.WaitPrep:
				_status = Status.Prep;
				break;
			case Status.Prep:
				_status = Status.Ready;
				Report("prepared");
				break;
			case Status.Ready:
				if (playRequested)
				{
					StartPlaying();
				}
				break;
			case Status.Playing:
				_frameInfo.frame_no++;
				if (_frameInfo.frame_no >= MovieFrames)
				{
					if (loop || appendedPath != null)
					{
						_frameInfo.frame_no = 0;
					}
					else
					{
						_status = Status.PlayEnd;
						Report("ended");
					}
				}
				break;
		}
	}
}
