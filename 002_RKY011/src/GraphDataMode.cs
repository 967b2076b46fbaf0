/// <summary>
/// Graph mode; (int) is stored in UiStatus.haveBallsOrBalance, where 0 is 持ち玉.
/// </summary>
public enum GraphDataMode
{
	持ち玉,
	収支
}
