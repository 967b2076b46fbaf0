/*
 * Selects a weight row by param[107] and picks an index from it. It copies the matching column of
 * all eight values rows, zeros included, into param 644 to 650 and 660, and returns an empty
 * string.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_premium_premiumyokoku_appare_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

		public override string Lottery( int[] param )
		{
			
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}

			int[] newKeys = new int[] {param[107]};
			int idx = IndexOf(keys, newKeys);
			// Without a matching key row, param stays as it was.
			if (idx == -1) {
				return "";
			}

			int[] LotteryWeight = lotteryWeightMap[idx];
			int nIdx = LotteryManager.GetLotteryResultIdx(LotteryWeight);
			param[644] = values[0][nIdx];
			param[645] = values[1][nIdx];
			param[646] = values[2][nIdx];
			param[647] = values[3][nIdx];
			param[648] = values[4][nIdx];
			param[649] = values[5][nIdx];
			param[650] = values[6][nIdx];
			param[660] = values[7][nIdx];
			
			return "";
		}
	}
}
