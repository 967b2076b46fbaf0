/*
 * Finds the row for the six-value key taken from param[643], param[721], param[100], param[641],
 * param[2] and param[83]. It skips when param[49] is 300, otherwise setting param[737] to
 * values[0] at the column drawn from the matching lotteryWeightMap row. It returns an empty
 * string.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_haikei_character_comsu_reach_with_premium_nosamreach_low:MasterClass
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

			int[] targetArray = new int[]{param[643],param[721],param[100],param[641],param[2],param[83]};
			int index = IndexOf(keys, targetArray);
            if (index == -1) {
                return "";
            }
            // Order matters: a miss returns first, so this check runs only for matched keys.
            if(param[49] == 300)
            {
                return "";
            }
            int[] weightmap = lotteryWeightMap[index];
			int weightmapIndex = LotteryManager.GetLotteryResultIdx(weightmap);
			param[737] = values[0][weightmapIndex];
            return "";
        }


    }
}
