/*
 * Looks up the weight row for param[107] and param[4], picks an index and stores values[0] at that
 * index in param[641]. Every path returns an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_premium_premiumyokoku_appare_tougai_low : MasterClass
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


			int[] newKeys = new int[] {param[107], param[4]};
			int idx = IndexOf(keys, newKeys);
			if (idx == -1) {
				return "";
			}

			int[] LotteryWeight = lotteryWeightMap[idx];
			int nIdx = LotteryManager.GetLotteryResultIdx(LotteryWeight);
			param[641] = values[0][nIdx];
			
			return "";
		}
	}
}
