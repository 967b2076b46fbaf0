/// <summary>
/// Lottery category; ToString() is the sheet name in LotteryCategoryDefine.
/// </summary>
public enum LotteryCategory
{
	特図,
	あたり種類,
	昇格
}
