/// <summary>
/// Sound channels. (int) indexes SoundManager.audios, sized by the member count, so the values run
/// 0..n-1; channel 0 is the looping BGM channel. Parsed by name from the sound sheet's channel column.
/// </summary>
public enum SoundChannelId
{
	BGM,
	VOICE,
	SE,
	BGM2,
	REEL_STOP,
	DEBUG
}
