/*
 * Picks an effect code for param[759] from the weights of the key row that matches param[668],
 * param[751], param[661], param[2] and param[22]. Nothing is written under NoExecute or on a miss.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// 【設定低】通常域演出：紫３回目
    /// </summary>
    public class h_jap_sakuranbu_deme_normal_purple_tenpai3before_jitan : MasterClass
	{
		
		/// <summary>
		/// Row 0 gives 9000 to column 3 (value 0) and 1000 to 3076. Row 1 gives 8012 to 3113 and
		/// 1988 to 3076. Row 2 puts all 10000 on column 3.
		/// </summary>
		private int[][] lotteryWeightMap = new int[][] {
			new int[] { 0, 0, 0, 9000, 1000, },
			new int[] { 0, 0, 8012, 0, 1988, },
			new int[] { 0, 0, 0, 10000, 0, },
		};
		
		private int[][] keys = new int[][] {
			new int[] { 2696, 20, 2, 2, 2, },
			new int[] { 2695, 25, 2, 2, 2, },
			new int[] { 7169, 99, 2, 2, 2, },
		};
		
		private int[][] values = new int[][] {
			new int[] { 3128, 3117, 3113, 0, 3076, },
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
			
			// The matched key index is reused as the weight row index, so both tables must keep
			// the same row order.
			int keyIdx = IndexOf(keys, key);
			if (keyIdx == -1) {
				return "";
			}

			int[] weight = lotteryWeightMap[keyIdx];
			int resultIdx = LotteryManager.GetLotteryResultIdx( weight );
			
			param[759] = values[0][resultIdx];
			
			return "";
		}
	}
}
