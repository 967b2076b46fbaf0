/*
 * Finds the row for the key (param[791], param[792]) and draws a column from the parallel
 * lotteryWeightMap row. values[0] at that column replaces param[792]. When NoExecute is set or
 * nothing matches, param stays unchanged.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_haikei_change_rtc_low:MasterClass
    {

		private Int32[][] lotteryWeightMap;
		private Int32[][] keys;
		private Int32[][] values;
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

			int[] targetArray = new int[]{param[791],param[792]};
			int index = IndexOf(keys, targetArray);
            if (index == -1) {
                return "";
            }
            int[] weightmap = lotteryWeightMap[index];
			int weightmapIndex = LotteryManager.GetLotteryResultIdx(weightmap);
			// param[792] was part of the key, so the output feeds any later lookup on it.
			param[792] = values[0][weightmapIndex];
            return "";
        }


    }
}
