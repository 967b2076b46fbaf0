/*
 * Matches param 640, 4, 625 and 77 to a key row, and goes on only when param[641] is 1769, 1767 or
 * 1765. It then picks an index and writes param[641], plus nonzero values into param 640, 642 and
 * 643.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_premium_premiumyokoku_sashikae_makiezone_togai_jitan : MasterClass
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


			int[] newKeys = new int[] {param[640], param[4], param[625], param[77]};
			int idx = IndexOf(keys, newKeys);
			if (idx == -1) {
				return "";
			}

			// Any other param[641], e.g. 1766, returns here with param unchanged.
			if (param[641] != 1769 && param[641] != 1767 && param[641] != 1765)
			{
				return "";
			}

			int[] LotteryWeight = lotteryWeightMap[idx];
			int nIdx = LotteryManager.GetLotteryResultIdx(LotteryWeight);
			param[641] = values[0][nIdx];

			if (values[1][nIdx] != 0)
			{
				param[640] = values[1][nIdx];
			}

			if (values[2][nIdx] != 0)
			{
				param[642] = values[2][nIdx];
			}

			if (values[3][nIdx] != 0)
			{
				param[643] = values[3][nIdx];
			}
			
			return "";
		}
	}
}
