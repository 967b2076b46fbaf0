/*
 * Draws a code for param[1279] with tables chosen by param[1247]. 3109 uses the first weight and
 * key table pair, 3110 the second, and any other value returns without a write. The matched key
 * row's position picks a weight row, and the drawn column is read from one shared values row.
 * NoExecute or an unmatched key also leaves param unchanged.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// ＰＣＡ通常版ガチ疑似連抜け渡し
    /// </summary>
    public class h_jap_round_up_spec_pca_com : MasterClass
	{
		
		/// <summary>
		/// Rows pair with keys1 by position: param[1379] of 10 selects row 0 and 20 selects row 1.
		/// Both rows give 10000 to column 2, value 3535.
		/// </summary>
		private int[][] lotteryWeightMap1 = new int[][] {
			new int[] { 0, 0, 10000, 0, 10, },
			new int[] { 0, 0, 10000, 1, 10, },
			new int[] { 0, 0, 10000, 0, 20, },
			new int[] { 0, 0, 10000, 1, 20, },
		};
		/// <summary>
		/// Rows pair with keys2 rows, which differ only in param[1246] (15 to 18). Rows 0 and 2
		/// give nothing to column 1; rows 1 and 3 give it 490 or 500.
		/// </summary>
		private int[][] lotteryWeightMap2 = new int[][] {
			new int[] { 490, 0, 9510, 1, 0, },
			new int[] { 490, 490, 9020, 1, 0, },
			new int[] { 500, 0, 9500, 1, 0, },
			new int[] { 500, 500, 9000, 1, 0, },
		};
		
		private int[][] keys1 = new int[][] {
			new int[] { 3109, 0, 10, 0, 20, },
			new int[] { 3109, 0, 20, 0, 20, },
		};
		private int[][] keys2 = new int[][] {
			new int[] { 3110, 0, 10, 0, 15, },
			new int[] { 3110, 0, 10, 0, 16, },
			new int[] { 3110, 0, 10, 0, 17, },
			new int[] { 3110, 0, 10, 0, 18, },
		};
		
		private int[][] values = new int[][] {
			new int[] { 3552, 3564, 3535, 3531, 3557, },
		};
		
		public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			
			// Order: param[1247], param[1], param[1379], param[20], param[1246]. param[1] and
			// param[20] are 0 in every key row.
			int[] key = new int[]{
                param[1247],
                param[1],
                param[1379],
                param[20],
                param[1246],
			};
			
			int[][] tmpWeightMap;
            int[][] tmpKeyMap;
			
			switch(param[1247]){
				case 3109:
					tmpWeightMap = lotteryWeightMap1;
					tmpKeyMap = keys1;
					break;
					
				case 3110:
					tmpWeightMap = lotteryWeightMap2;
					tmpKeyMap = keys2;
					break;
					
				default:
					return "";
            }
			
			// Example: param[1247]=3110, param[1]=0, param[1379]=10, param[20]=0 and
			// param[1246]=16 match keys2 row 1. The weights {490, 490, 9020, 1, 0} are then drawn
			// over 3552, 3564, 3535, 3531 and 3557.
			int keyIdx = IndexOf(tmpKeyMap, key);
			if (keyIdx == -1) {
				return "";
			}

			int[] weight = tmpWeightMap[keyIdx];
			int resultIdx = LotteryManager.GetLotteryResultIdx( weight );
			
			param[1279] = values[0][resultIdx];
			
			return "";
		}
	}
}
