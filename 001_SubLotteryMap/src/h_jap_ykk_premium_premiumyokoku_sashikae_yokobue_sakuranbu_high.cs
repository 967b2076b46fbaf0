/*
 * Keys on param 640, 632 and 77, and requires param[641] to be 1768, 1763, 1770 or 1771. It then
 * picks an index from the matching weight row, copies it into param[641], and copies nonzero
 * values into 640, 642 and 643.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_premium_premiumyokoku_sashikae_yokobue_sakuranbu_high : MasterClass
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

			int[] newKeys = new int[] {param[640], param[632], param[77]};
			int idx = IndexOf(keys, newKeys);
			if (idx == -1) {
				return "";
			}

			if (param[641] != 1768 && param[641] != 1763 && param[641] != 1770 && param[641] != 1771)
			{
				return "";
			}
			int[] LotteryWeight = lotteryWeightMap[idx];
			int nIdx = LotteryManager.GetLotteryResultIdx(LotteryWeight);
			param[641] = values[0][nIdx];

			// A zero in values rows 1 to 3 keeps the current param value.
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
