/// <summary>
/// Reel rows. (int) indexes ReelController.reels and ReelNumberMap, whose entries are built in
/// the order top (y 80), bottom (y -80), centre (y 0), so 上 = 0, 下 = 1, 中 = 2.
/// </summary>
public enum ReelRow
{
	上,
	下,
	中
}
