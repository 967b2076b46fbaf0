/// <summary>
/// Rate key; ToString() is the key column of the 特図 sheet in LotteryCategoryDefine.
/// </summary>
public enum LotteryParamRateType
{
	低1,
	低2,
	高1,
	高2
}
