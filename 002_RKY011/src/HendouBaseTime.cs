/// <summary>
/// Base spin time of a spin command; ToString() is matched against the flags of the 抽選開始 lottery sheet.
/// </summary>
public enum HendouBaseTime
{
	s12,
	s5,
	s3,
	NO_HENDOU
}
