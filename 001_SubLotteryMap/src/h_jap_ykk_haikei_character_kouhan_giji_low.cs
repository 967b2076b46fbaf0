/*
 * Looks up (param[31], param[720], param[20], param[735]) in keys. A column drawn from the
 * matching lotteryWeightMap row selects three linked results, written to param[732], param[734]
 * and param[736] from values rows 0, 1 and 2.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_haikei_character_kouhan_giji_low:MasterClass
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

			int[] targetArray = new int[]{param[31],param[720],param[20],param[735]};
			int index = IndexOf(keys, targetArray);
            if (index == -1) {
                return "";
            }
            int[] weightmap = lotteryWeightMap[index];
			int weightmapIndex = LotteryManager.GetLotteryResultIdx(weightmap);
			// The three outputs share one column, so they always come from the same values entry
			// position.
			param[732] = values[0][weightmapIndex];
			param[734] = values[1][weightmapIndex];
			param[736] = values[2][weightmapIndex];
            return "";
        }


    }
}
