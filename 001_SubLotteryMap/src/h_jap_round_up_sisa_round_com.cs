/*
 * Writes one of two codes into param[1239], with weights chosen by param[1379] and param[1].
 * param[1379] of 3328 or 3329 selects a weight and key table pair, the three-slot key must match a
 * row, and the drawn column picks from values. NoExecute, any other param[1379], or no matching
 * row leaves param unchanged.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// ラウンドアップ通常域残ラウンドの所定ラウンド以上のガセ疑似連
    /// </summary>
    public class h_jap_round_up_sisa_round_com : MasterClass
	{
		
		/// <summary>
		/// Rows follow param[1]: 5 and 7 use the split row (237 to 763 of 1000), while 6 and 8 put
		/// all 1000 on column 1, value 3649.
		/// </summary>
		private int[][] lotteryWeightMap1 = new int[][] {
			new int[] { 237, 763, },
			new int[] { 0, 1000, },
			new int[] { 237, 763, },
			new int[] { 0, 1000, },
		};
		/// <summary>
		/// With param[1379]=3329, the split rows lean to column 0 (4038) at 952 of 1000.
		/// </summary>
		private int[][] lotteryWeightMap2 = new int[][] {
			new int[] { 952, 48, },
			new int[] { 0, 1000, },
			new int[] { 952, 48, },
			new int[] { 0, 1000, },
		};
		
		/// <summary>
		/// The third key column is param[1279], which must be 0 for any row to match.
		/// </summary>
		private int[][] keys1 = new int[][] {
			new int[] { 3328, 5, 0, },
			new int[] { 3328, 6, 0, },
			new int[] { 3328, 7, 0, },
			new int[] { 3328, 8, 0, },
		};
		private int[][] keys2 = new int[][] {
			new int[] { 3329, 5, 0, },
			new int[] { 3329, 6, 0, },
			new int[] { 3329, 7, 0, },
			new int[] { 3329, 8, 0, },
		};
		
		private int[][] values = new int[][] {
			new int[] { 4038, 3649, },
		};
		
		public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			
			int[] key = new int[]{
                param[1379],
                param[1],
                param[1279],
			};
			
			int[][] tmpWeightMap;
            int[][] tmpKeyMap;
			
			switch(param[1379]){
				case 3328:
					tmpWeightMap = lotteryWeightMap1;
					tmpKeyMap = keys1;
					break;
					
				case 3329:
					tmpWeightMap = lotteryWeightMap2;
					tmpKeyMap = keys2;
					break;
					
				default:
					return "";
            }
			
			int keyIdx = IndexOf(tmpKeyMap, key);
			if (keyIdx == -1) {
				return "";
			}

			int[] weight = tmpWeightMap[keyIdx];
			int resultIdx = LotteryManager.GetLotteryResultIdx( weight );
			
			// param[1239] is read as a key by h_jap_round_up_sisa_round_zugara_syoukaku_com, whose
			// rows need it to be 0. Both values written here are non-zero.
			param[1239] = values[0][resultIdx];
			
			return "";
		}
	}
}
