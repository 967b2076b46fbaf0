/*
 * Draws a code for param[758] using the weight row that sits at the matched key row's position;
 * the key reads param[668], param[751], param[661], param[2] and param[22]. No write under
 * NoExecute or when nothing matches.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// 【設定低】通常域演出：虹２回目
    /// </summary>
    public class h_jap_sakuranbu_deme_normal_rainbow_tenpai2before_jitan : MasterClass
	{
		
		/// <summary>
		/// Row 1 (2695/20) gives 307 to column 3 (value 0) and 9693 to 3076. The other rows give
		/// all 10000 to 3076.
		/// </summary>
		private int[][] lotteryWeightMap = new int[][] {
			new int[] { 0, 0, 0, 0, 10000, },
			new int[] { 0, 0, 0, 307, 9693, },
			new int[] { 0, 0, 0, 0, 10000, },
		};
		
		private int[][] keys = new int[][] {
			new int[] { 2696, 10, 2, 2, 2, },
			new int[] { 2695, 20, 2, 2, 2, },
			new int[] { 7169, 99, 2, 2, 2, },
		};
		
		private int[][] values = new int[][] {
			new int[] { 3136, 3123, 3120, 0, 3076, },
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
			
			// The keys and weight tables have three rows each and must stay aligned.
			int keyIdx = IndexOf(keys, key);
			if (keyIdx == -1) {
				return "";
			}

			int[] weight = lotteryWeightMap[keyIdx];
			int resultIdx = LotteryManager.GetLotteryResultIdx( weight );
			
			param[758] = values[0][resultIdx];
			
			return "";
		}
	}
}
