/*
 * Writes an effect code into param[757]: the five-slot key from param[668], param[751],
 * param[661], param[2] and param[22] finds a row, and that row's weights drive the draw over
 * values. NoExecute or a miss skips the write.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// 【設定高】通常域演出：虹１回目
    /// </summary>
    public class h_jap_sakuranbu_deme_normal_rainbow_tenpai1before_high : MasterClass
	{
		
		/// <summary>
		/// Row 0 gives 1000 to column 3 (value 0) and 9000 to 3075. Row 1 gives 528 to 3119. Row 2
		/// gives all 10000 to column 3.
		/// </summary>
		private int[][] lotteryWeightMap = new int[][] {
			new int[] { 0, 0, 0, 1000, 9000, },
			new int[] { 0, 0, 528, 0, 9472, },
			new int[] { 0, 0, 0, 10000, 0, },
		};
		
		private int[][] keys = new int[][] {
			new int[] { 2696, 5, 2, 2, 2, },
			new int[] { 2695, 10, 2, 2, 2, },
			new int[] { 7169, 99, 2, 2, 2, },
		};
		
		private int[][] values = new int[][] {
			new int[] { 3136, 3123, 3119, 0, 3075, },
		};
		
		public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			
			int[] key = new int[]{
                param[668],
                param[751],
                param[661],
                param[2],
                param[22],
			};
			
			int keyIdx = IndexOf(keys, key);
			if (keyIdx == -1) {
				return "";
			}

			int[] weight = lotteryWeightMap[keyIdx];
			int resultIdx = LotteryManager.GetLotteryResultIdx( weight );
			
			// Only param[757] is written; the value comes from the single row of values.
			param[757] = values[0][resultIdx];
			
			return "";
		}
	}
}
