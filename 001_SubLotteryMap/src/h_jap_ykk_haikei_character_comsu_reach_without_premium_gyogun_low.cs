/*
 * Builds the key from param[634], param[721], param[100], param[2], param[666] and param[83], and
 * looks up its row. If neither param[641] is 1764 nor param[49] is 300, a column is drawn from the
 * parallel lotteryWeightMap row and values[0] there replaces param[737].
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_haikei_character_comsu_reach_without_premium_gyogun_low:MasterClass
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

			int[] targetArray = new int[]{param[634],param[721],param[100],param[2],param[666],param[83]};
			int index = IndexOf(keys, targetArray);
            if (index == -1) {
                return "";
            }
            // Runs only for a matched key; a miss has already returned.
            if(param[641] == 1764 || param[49] == 300)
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
