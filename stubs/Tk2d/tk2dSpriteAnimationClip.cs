// Stand-in for 2D Toolkit's tk2dSpriteAnimationClip (a named sprite animation): no frame data is loaded, so every clip has the same length and rate.
public class tk2dSpriteAnimationClip
{
	public const int DefaultFrames = 30;
	public const float DefaultFps = 30f;

	public string name;
	public int frameCount = DefaultFrames;
	public float fps = DefaultFps;

	public tk2dSpriteAnimationClip(string name)
	{
		this.name = name;
	}
}
