/*
 * Keys on param 640, 656 and 77 and accepts only the seven listed param[641] codes. It then picks
 * an index, writes param[641], and writes param 640, 642 and 643 where the picked values are
 * nonzero.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_premium_premiumyokoku_sashikae_sakurazone_tanzaku_fuuryuu_high : MasterClass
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
			
			int[] newKeys = new int[] {param[640], param[656], param[77]};
			int idx = IndexOf(keys, newKeys);
			if (idx == -1) {
				return "";
			}

			// Any other param[641], e.g. 1765, returns before the pick with param untouched, while
			// 1759 or 1769 go on.
			if (param[641] != 1766 && param[641] != 1770 && param[641] != 1771 && param[641] != 1764 && param[641] != 1759
			&& param[641] != 1769 && param[641] != 1767)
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
