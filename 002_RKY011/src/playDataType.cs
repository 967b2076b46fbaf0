/// <summary>
/// Twelve keys numbered 0 to 11; reordering them changes each numeric value.
/// </summary>
public enum playDataType
{
	exchangeRate,
	normalOdds,
	hiprobOdds,
	hispeedMode,
	reserveStop,
	reachStop,
	jackpotSkip,
	lendCount,
	autoLend,
	autoZoom,
	backLight,
	se
}
