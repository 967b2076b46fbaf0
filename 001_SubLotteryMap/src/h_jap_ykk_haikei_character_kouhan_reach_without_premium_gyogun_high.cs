/*
 * Writes param[731], param[733] and param[735] from one column of a shared values table, using one
 * of two key/weight table pairs chosen by param[100]. The key is (param[100], param[634],
 * param[719], param[2], param[666], param[83]), looked up in keys1 for 1002 or keys2 for 1005. A
 * match is dropped when param[641] is 1764 or param[49] is 300. Otherwise the parallel weight row
 * goes to LotteryManager.GetLotteryResultIdx. Every path returns an empty string.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_haikei_character_kouhan_reach_without_premium_gyogun_high:MasterClass
    {

		private Int32[][] lotteryWeightMap1;
		private Int32[][] lotteryWeightMap2;
		private Int32[][] keys1;
		private Int32[][] keys2;
		/// <summary>
		/// Shared by both branches; rows 0, 1 and 2 give param[731], param[733] and param[735].
		/// </summary>
		private Int32[][] values;
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] targetArray;
			// Only 1002 and 1005 have tables; any other value takes the default and writes
			// nothing.
			switch (param[100])
			{
				case 1002: {
					Int32[][] sub_lotteryWeightMap = lotteryWeightMap1;
					Int32[][] sub_keys = keys1;
					// Repeats param[100] as the first key column, so key rows must carry their own
					// branch value there.
					targetArray = new int[]{param[100],param[634],param[719],param[2],param[666],param[83]};
					int index = IndexOf(sub_keys, targetArray);
					if (index == -1) {
						return "";
					}
					// Neither param[641] nor param[49] is a key column; either value alone ends
					// the call after a match, with param unchanged.
					if(param[641] == 1764 || param[49] == 300)
					{
						return "";
					}
					int[] weightmap = sub_lotteryWeightMap[index];
					int weightmapIndex = LotteryManager.GetLotteryResultIdx(weightmap);
					// One drawn column sets all three: index 0 gives values[0][0], values[1][0],
					// values[2][0].
					param[731] = values[0][weightmapIndex];
					param[733] = values[1][weightmapIndex];
					param[735] = values[2][weightmapIndex];
					break; }
				case 1005: {
					Int32[][] sub_lotteryWeightMap2 = lotteryWeightMap2;
					Int32[][] sub_keys2 = keys2;
					targetArray = new int[]{param[100],param[634],param[719],param[2],param[666],param[83]};
					int index2 = IndexOf(sub_keys2, targetArray);
					if (index2 == -1) {
						return "";
					}
					if(param[641] == 1764 || param[49] == 300)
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
