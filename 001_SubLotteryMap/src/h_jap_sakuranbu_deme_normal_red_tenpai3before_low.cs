/*
 * Picks a code for param[759] using tables selected by param[634] (1537 or 1538) and a six-slot
 * key of param[634], param[668], param[751], param[661], param[2] and param[22]. No write on
 * NoExecute, an unknown param[634], or a miss.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// 【設定低】通常域演出：赤図柄３回目
    /// </summary>
    public class h_jap_sakuranbu_deme_normal_red_tenpai3before_low : MasterClass
	{
		
		/// <summary>
		/// Only row 1 (2709/25) splits: 1000 to column 4 (3111) and 9000 to column 5 (3077).
		/// </summary>
		private int[][] lotteryWeightMap1 = new int[][] {
			new int[] { 0, 0, 0, 0, 0, 10000, },
			new int[] { 0, 0, 0, 0, 1000, 9000, },
			new int[] { 0, 0, 0, 0, 0, 10000, },
		};
		/// <summary>
		/// Same weights as lotteryWeightMap1.
		/// </summary>
		private int[][] lotteryWeightMap2 = new int[][] {
			new int[] { 0, 0, 0, 0, 0, 10000, },
			new int[] { 0, 0, 0, 0, 1000, 9000, },
			new int[] { 0, 0, 0, 0, 0, 10000, },
		};
		
		private int[][] keys1 = new int[][] {
			new int[] { 1537, 2710, 20, 2, 2, 2, },
			new int[] { 1537, 2709, 25, 2, 2, 2, },
			new int[] { 1537, 7184, 99, 2, 2, 2, },
		};
		private int[][] keys2 = new int[][] {
			new int[] { 1538, 2710, 20, 2, 2, 2, },
			new int[] { 1538, 2709, 25, 2, 2, 2, },
			new int[] { 1538, 7184, 99, 2, 2, 2, },
		};
		
		private int[][] values = new int[][] {
			new int[] { 3130, 3118, 3114, 0, 3111, 3077, },
		};
		
		public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			
			int[] key = new int[]{
                param[634],
                param[668],
                param[751],
                param[661],
                param[2],
                param[22],
			};
			
			int[][] tmpWeightMap;
            int[][] tmpKeyMap;
			
			// A param[634] outside the two cases ends the call before any lookup.
			switch(param[634]){
				case 1537:
					tmpWeightMap = lotteryWeightMap1;
					tmpKeyMap = keys1;
					break;
					
				case 1538:
					tmpWeightMap = lotteryWeightMap2;
					tmpKeyMap = keys2;
					break;
					
				default:
					return "";
            }
			
			// Example: param[634]=1538, param[668]=2709, param[751]=25 with 2s matches keys2 row
			// 1, which draws 3111 at 1000 or 3077 at 9000.
			int keyIdx = IndexOf(tmpKeyMap, key);
			if (keyIdx == -1) {
				return "";
			}

			int[] weight = tmpWeightMap[keyIdx];
			int resultIdx = LotteryManager.GetLotteryResultIdx( weight );
			
			param[759] = values[0][resultIdx];
			
			return "";
		}
	}
}
