/// <summary>
/// Symbol columns, left to right: (int) is the offset from a reel's stop position (ReelController.GetReelDemeIdx).
/// </summary>
public enum ReelColumn
{
	左,
	中,
	右
}
