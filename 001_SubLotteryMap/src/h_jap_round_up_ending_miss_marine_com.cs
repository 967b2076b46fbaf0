/*
 * Draws one of two codes for param[1238] from a one-slot key, param[1279], and always returns an
 * empty string. Values 0 to 3 each match one key row; any other value, or NoExecute, leaves param
 * unchanged.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// ラウンドアップ終了回の疑似連抽選（マリン）
    /// </summary>
    public class h_jap_round_up_ending_miss_marine_com : MasterClass
	{
		
		/// <summary>
		/// Even rows (param[1279] of 0 or 2) split 673 to 327 of 1000 between 4037 and 3648. Odd
		/// rows put all 1000 on 3648.
		/// </summary>
		private int[][] lotteryWeightMap = new int[][] {
			new int[] { 673, 327, },
			new int[] { 0, 1000, },
			new int[] { 673, 327, },
			new int[] { 0, 1000, },
		};
		
		private int[][] keys = new int[][] {
			new int[] { 0, },
			new int[] { 1, },
			new int[] { 2, },
			new int[] { 3, },
		};
		
		private int[][] values = new int[][] {
			new int[] { 4037, 3648, },
		};
		
		public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			
			int[] key = new int[]{
                param[1279],
			};
			
			int keyIdx = IndexOf(keys, key);
			if (keyIdx == -1) {
				return "";
			}

			int[] weight = lotteryWeightMap[keyIdx];
			int resultIdx = LotteryManager.GetLotteryResultIdx( weight );
			
			param[1238] = values[0][resultIdx];
			
			return "";
		}
	}
}
