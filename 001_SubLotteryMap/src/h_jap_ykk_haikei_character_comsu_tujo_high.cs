/*
 * Builds the key (param[721], param[100], param[49], param[2], param[666], param[630]) and finds
 * its row in keys. It draws a column from the parallel lotteryWeightMap row and stores values[0]
 * at that column in param[737]. There is no extra exclusion check.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_haikei_character_comsu_tujo_high:MasterClass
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

			// param[49] is a key column here, so its value selects rows instead of blocking the
			// draw.
			int[] targetArray = new int[]{param[721],param[100],param[49],param[2],param[666],param[630]};
			int index = IndexOf(keys, targetArray);
            if (index == -1) {
                return "";
            }
            int[] weightmap = lotteryWeightMap[index];
			int weightmapIndex = LotteryManager.GetLotteryResultIdx(weightmap);
			param[737] = values[0][weightmapIndex];
            return "";
        }


    }
}
