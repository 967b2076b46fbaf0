/*
 * Builds the key (param[31], param[722], param[20], param[737]) and finds its row in keys. It
 * draws a column from the parallel lotteryWeightMap row and stores values[0] at that column in
 * param[738]. NoExecute or a miss leaves param as is.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_haikei_character_comsu_giji_high:MasterClass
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

			int[] targetArray = new int[]{param[31],param[722],param[20],param[737]};
			int index = IndexOf(keys, targetArray);
            if (index == -1) {
                return "";
            }
            int[] weightmap = lotteryWeightMap[index];
			int weightmapIndex = LotteryManager.GetLotteryResultIdx(weightmap);
			// Only param[738] is written; param[737] is read as a key column but left unchanged.
			param[738] = values[0][weightmapIndex];
            return "";
        }


    }
}
