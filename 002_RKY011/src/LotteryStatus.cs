/// <summary>
/// Main lottery state. Saved as an int (UiStatus.gameStatus.lotteryStatus, 0 = 通常) and restored by a cast;
/// ToString() is the sheet name in the lottery tables. The debug cycle steps with ++ from 通常 up to 突確.
/// </summary>
public enum LotteryStatus
{
	通常,
	時短A,
	時短B,
	確変,
	突確,
	はずれ
}
