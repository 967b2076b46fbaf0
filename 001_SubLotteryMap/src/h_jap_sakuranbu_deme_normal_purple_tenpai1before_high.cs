/*
 * Writes one of five effect codes into param[757] after a weighted draw. The key is param[668],
 * param[751], param[661], param[2] and param[22], and the last three must each be 2. Nothing is
 * written under NoExecute or when no key row matches.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// 【設定高】通常域演出：紫１回目
    /// </summary>
    public class h_jap_sakuranbu_deme_normal_purple_tenpai1before_high : MasterClass
	{
		
		/// <summary>
		/// Each row sums to 10000 and lines up with values. The 7169/99 row puts its whole weight
		/// on column 3, whose value is 0.
		/// </summary>
		private int[][] lotteryWeightMap = new int[][] {
			new int[] { 0, 0, 0, 1000, 9000, },
			new int[] { 0, 0, 528, 0, 9472, },
			new int[] { 0, 0, 0, 10000, 0, },
		};
		
		/// <summary>
		/// Pairs of param[668] and param[751]: 2696 with 5, 2695 with 10, 7169 with 99.
		/// </summary>
		private int[][] keys = new int[][] {
			new int[] { 2696, 5, 2, 2, 2, },
			new int[] { 2695, 10, 2, 2, 2, },
			new int[] { 7169, 99, 2, 2, 2, },
		};
		
		private int[][] values = new int[][] {
			new int[] { 3128, 3117, 3111, 0, 3075, },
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
			
			param[757] = values[0][resultIdx];
			
			return "";
		}
	}
}
