/*
 * Picks a code for param[1279] from a key of param[1], param[1379], param[20] and param[1246].
 * Every key row needs param[1] and param[1246] to be 0 and param[20] to be 21, and only
 * param[1379] (0, 5, 6 or 8) tells the rows apart.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// ＭＴ世界線疑似ガチＣＯＭ
    /// </summary>
    public class h_jap_round_up_spec_mta_com : MasterClass
	{
		
		/// <summary>
		/// Columns line up with values. For param[1379]=0, 3552 and 3676 carry 1000 each; for 8,
		/// 3650 carries 10000.
		/// </summary>
		private int[][] lotteryWeightMap = new int[][] {
			new int[] { 1000, 1000, 0, 2, 2, },
			new int[] { 0, 0, 0, 1, 2, },
			new int[] { 0, 0, 0, 1, 2, },
			new int[] { 0, 0, 10000, 1, 3, },
		};
		
		private int[][] keys = new int[][] {
			new int[] { 0, 0, 21, 0, },
			new int[] { 0, 5, 21, 0, },
			new int[] { 0, 6, 21, 0, },
			new int[] { 0, 8, 21, 0, },
		};
		
		private int[][] values = new int[][] {
			new int[] { 3552, 3676, 3650, 3529, 3530, },
		};
		
		public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			
			int[] key = new int[]{
                param[1],
                param[1379],
                param[20],
                param[1246],
			};
			
			int keyIdx = IndexOf(keys, key);
			if (keyIdx == -1) {
				return "";
			}

			int[] weight = lotteryWeightMap[keyIdx];
			int resultIdx = LotteryManager.GetLotteryResultIdx( weight );
			
			// param[1279] is also read as a key by other classes here, such as
			// h_jap_round_up_ending_miss_marine_com and h_jap_round_up_sisa_round_com.
			param[1279] = values[0][resultIdx];
			
			return "";
		}
	}
}
