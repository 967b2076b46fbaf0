/*
 * Finds the weight row for param 640, 100, 641 and 77 and picks an index from it. It replaces
 * param[641] and copies nonzero values into param 640, 642 and 643.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_premium_premiumyokoku_sashikae_5sec_makimono_low : MasterClass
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


			// The lookup uses the old param[641], which is overwritten after the pick.
			int[] newKeys = new int[] {param[640], param[100], param[641], param[77]};
			int idx = IndexOf(keys, newKeys);
			if (idx == -1) {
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
