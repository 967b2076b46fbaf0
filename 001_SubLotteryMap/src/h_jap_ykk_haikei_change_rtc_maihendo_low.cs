/*
 * Keys on (param[791], param[790], param[792]) and skips the draw when param[107] is 1044.
 * Otherwise it writes values rows 1 and 2 at the drawn column into param[672] and param[673]. It
 * replaces param[790] only when row 0 there is non-zero.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_haikei_change_rtc_maihendo_low:MasterClass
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

			int[] targetArray = new int[]{param[791],param[790],param[792]};
			int index = IndexOf(keys, targetArray);
            if (index == -1) {
                return "";
            }
            if(param[107] == 1044)
            {
                return "";
            }
            int[] weightmap = lotteryWeightMap[index];
			int weightmapIndex = LotteryManager.GetLotteryResultIdx(weightmap);
                        // A zero in values[0] keeps the current param[790]; param[672] and
                        // param[673] below are written either way.
                        if (values[0][weightmapIndex] != 0) {
				param[790] = values[0][weightmapIndex];
			}
			param[672] = values[1][weightmapIndex];
			param[673] = values[2][weightmapIndex];
            return "";
        }


    }
}
