/*
 * Uses the key (param[672], param[2], param[790]) to find a row in keys. The parallel
 * lotteryWeightMap row goes to LotteryManager.GetLotteryResultIdx, and values[0] at the returned
 * column replaces param[790]. It always returns an empty string.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_haikei_change_low:MasterClass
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

			int[] targetArray = new int[]{param[672],param[2],param[790]};
			int index = IndexOf(keys, targetArray);
            if (index == -1) {
                return "";
            }
            int[] weightmap = lotteryWeightMap[index];
			int weightmapIndex = LotteryManager.GetLotteryResultIdx(weightmap);
			// Overwrites an input of the key, so later lookups see the new param[790].
			param[790] = values[0][weightmapIndex];
            return "";
        }


    }
}
