/// <summary>
/// Hit symbol, parsed by name from the あたり種類 lottery sheet. The order follows the sub stop codes 9F1x / 9F3x.
/// </summary>
public enum LotteryResultTourakuDetail
{
	はずれ,
	特図1＿16R通常時短有図柄1,
	特図1＿16R特定時短有図柄1,
	特図1＿16R特定時短有図柄2,
	特図1＿16R特定時短有図柄3,
	特図1＿16R特定時短有図柄4,
	特図1＿2R特定時短有図柄1,
	特図1＿16R特定時短有図柄5,
	特図2＿16R通常時短有図柄1,
	特図2＿16R特定時短有図柄1,
	特図2＿16R特定時短有図柄2,
	特図2＿16R特定時短有図柄3,
	特図2＿16R特定時短有図柄4,
	特図2＿2R特定時短有図柄1,
	特図2＿16R特定時短有図柄5
}
