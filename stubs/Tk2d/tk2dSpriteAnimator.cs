// Stand-in for 2D Toolkit's tk2dSpriteAnimator (sprite animation player): steps the clip's frames as time passes and stops at its end; shows nothing.
using UnityEngine;

public class tk2dSpriteAnimator : MonoBehaviour
{
	private tk2dSpriteAnimationClip currentClip;
	private float clipTime;
	private bool playing;

	/// <summary>Frames a second for the current clip; Play sets it to the clip's rate and 0 holds the clip still.</summary>
	public float ClipFps { get; set; }

	public tk2dSpriteAnimationClip CurrentClip { get { return currentClip; } }

	public int CurrentFrame { get { return (int)clipTime; } }

	public bool Playing { get { return playing; } }

	public void Play(string name)
	{
		PlayFromFrame(name, 0);
	}

	public void PlayFromFrame(int frame)
	{
		if (currentClip != null)
		{
			PlayFromFrame(currentClip.name, frame);
		}
	}

	public void PlayFromFrame(string name, int frame)
	{
		if (currentClip == null || currentClip.name != name)
		{
			currentClip = new tk2dSpriteAnimationClip(name);
		}
		ClipFps = currentClip.fps;
		clipTime = frame;
		playing = frame < currentClip.frameCount;
	}

	void Update()
	{
		if (!playing)
		{
			return;
		}
		clipTime += Time.deltaTime * ClipFps;
		if (clipTime >= currentClip.frameCount)
		{
			clipTime = currentClip.frameCount - 1;
			playing = false;
		}
	}
}
