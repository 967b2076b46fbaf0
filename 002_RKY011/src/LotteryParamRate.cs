/// <summary>
/// Two rates by declared order: 通常 is 0 and 高確 is 1.
/// </summary>
public enum LotteryParamRate
{
	通常,
	高確
}
