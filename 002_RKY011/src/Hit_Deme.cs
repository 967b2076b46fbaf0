/// <summary>
/// Fixed winning stop positions. Each is given in the order ReelController.ForceSetStopPosition
/// takes them: stopPosLeft for 上, stopPosCenter for 下, stopPosRight for 中.
/// </summary>
public static class Hit_Deme
{
	public struct Deme
	{
		public int stopPosLeft;
		public int stopPosCenter;
		public int stopPosRight;
	}

	/// <summary>
	/// 7 lined up on the right column: 上 at 2 and 下 at 10 make the right reach (10 = 12 - 2), and
	/// 中 at 10 shows 7 on the right column too.
	/// </summary>
	public static readonly Deme 右 = new Deme { stopPosLeft = 2, stopPosCenter = 10, stopPosRight = 10 };
}
