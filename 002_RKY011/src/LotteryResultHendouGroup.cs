/// <summary>
/// Spin-pattern group, parsed by name from the value column of LotteryHendouPatternDefine. (int) indexes
/// LotteryHendouDefine.Param.weights, so the weights columns are in this order.
/// </summary>
public enum LotteryResultHendouGroup
{
	完全はずれA,
	スーパーS2当り,
	スーパーS2当り_昇格スクロール,
	スーパーW2前当り,
	スーパーW4後当り,
	スーパーW6当り
}
