using System;

namespace SubLotteryMap
{
    /// <summary>
    /// Draws three linked outputs, param[731], param[733] and param[735], from a shared values
    /// table. Which key/weight pair is used depends on param[100]: 1002 picks the first pair and
    /// 1005 the second. The key is (param[100], param[643], param[719], param[641], param[2],
    /// param[83]). A matched row with param[49] other than 300 yields one column from
    /// LotteryManager.GetLotteryResultIdx. Every path returns an empty string.
    /// </summary>
    public class h_jap_ykk_haikei_character_kouhan_reach_with_premium_samreach_low:MasterClass
    {

		private Int32[][] lotteryWeightMap1;
		private Int32[][] lotteryWeightMap2;
		private Int32[][] keys1;
		private Int32[][] keys2;
		/// <summary>
		/// Used by both branches; only the key and weight tables differ between them.
		/// </summary>
		private Int32[][] values;
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] targetArray;
			// Other values fall to the default, which returns without writing.
			switch (param[100])
			{
				case 1002: {
					Int32[][] sub_lotteryWeightMap = lotteryWeightMap1;
					Int32[][] sub_keys = keys1;
					// param[100] leads the key, so each keys table holds only rows starting with
					// its own branch value.
					targetArray = new int[]{param[100],param[643],param[719],param[641],param[2],param[83]};
					int index = IndexOf(sub_keys, targetArray);
					if (index == -1) {
						return "";
					}
					// A matched key still yields nothing when param[49] is 300.
					if(param[49] == 300)
					{
						return "";
					}
					int[] weightmap = sub_lotteryWeightMap[index];
					int weightmapIndex = LotteryManager.GetLotteryResultIdx(weightmap);
					// A drawn index of 1 writes values[0][1], values[1][1] and values[2][1] into
					// the three outputs.
					param[731] = values[0][weightmapIndex];
					param[733] = values[1][weightmapIndex];
					param[735] = values[2][weightmapIndex];
					break; }
				case 1005: {
					Int32[][] sub_lotteryWeightMap2 = lotteryWeightMap2;
					Int32[][] sub_keys2 = keys2;
					targetArray = new int[]{param[100],param[643],param[719],param[641],param[2],param[83]};
					int index2 = IndexOf(sub_keys2, targetArray);
					if (index2 == -1) {
						return "";
					}
					if(param[49] == 300)
					{
						return "";
					}
					int[] weightmap2 = sub_lotteryWeightMap2[index2];
					int weightmapIndex2 = LotteryManager.GetLotteryResultIdx(weightmap2);
					param[731] = values[0][weightmapIndex2];
					param[733] = values[1][weightmapIndex2];
					param[735] = values[2][weightmapIndex2];
					break; }
				default:
					return "";
			}
            return "";
        }


    }
}
