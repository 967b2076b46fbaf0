/*
 * Looks up the key (param[672], param[2], param[790]) in keys. On a match, it draws a column from
 * the parallel lotteryWeightMap row and writes values[0] at that column into param[790]. NoExecute
 * or no match leaves param unchanged.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_haikei_change_kisetsu_mujun_low:MasterClass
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
			// param[790] is both in the key and the output, so a second call keys on the value
			// written here.
			param[790] = values[0][weightmapIndex];
            return "";
        }


    }
}
