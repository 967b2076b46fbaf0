/// <summary>
/// Hit or miss, parsed by name from the 特図 lottery sheet. はずれ is 0, so a new LotteryResult is a miss.
/// </summary>
public enum LotteryResultTouraku
{
	はずれ,
	あたり
}
