/// <summary>
/// Result group. A miss is drawn as a column index of the LotteryCategoryHazureDefine weights and cast to this
/// enum, so the weights columns are in this order: はずれA..はずれD are columns 0..3. ToString() is the key in
/// LotteryHendouPatternDefine.
/// </summary>
public enum LotteryResultTourakuGroup
{
	はずれA,
	はずれB,
	はずれC,
	はずれD,
	特定大当り16R,
	通常大当り16R,
	特定大当り2R,
	JUB
}
