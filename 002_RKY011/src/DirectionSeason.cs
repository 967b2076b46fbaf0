/// <summary>
/// Four seasons in declared order, so (int) runs 春 = 0 to 冬 = 3.
/// </summary>
public enum DirectionSeason
{
	春,
	夏,
	秋,
	冬
}
