/*
 * Picks param[672] and param[673] from one of four key/weight table pairs, chosen by param[788]
 * (2154 to 2157). Each branch builds a six-value key and finds its row in that branch's keys
 * table. If it matches and param[107] is not 1044, the parallel weight row yields a column through
 * LotteryManager.GetLotteryResultIdx, and rows 0 and 1 of the shared values table are read at that
 * column. Every path returns an empty string; results travel only through param.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_haikei_change_tujo_judge_low:MasterClass
    {

		/// <summary>
		/// Weight tables indexed by the same row positions as keys1 to keys4; each pair serves one
		/// param[788] case.
		/// </summary>
		private Int32[][] lotteryWeightMap1;
		private Int32[][] lotteryWeightMap2;
		private Int32[][] lotteryWeightMap3;
		private Int32[][] lotteryWeightMap4;
		private Int32[][] keys1;
		private Int32[][] keys2;
		private Int32[][] keys3;
		private Int32[][] keys4;
		/// <summary>
		/// Shared by every branch: row 0 gives param[672] and row 1 gives param[673].
		/// </summary>
		private Int32[][] values;
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] targetArray;
			// Any value outside 2154 to 2157 takes the default and changes nothing.
			switch (param[788])
			{
				case 2154: {
					Int32[][] sub_lotteryWeightMap = lotteryWeightMap1;
					Int32[][] sub_keys = keys1;
					// Unlike the sibling judge table, param[49] and param[630] are key columns
					// here, so they narrow the lookup rather than exclude it.
					targetArray = new int[]{param[788],param[2],param[791],param[660],param[49],param[630]};
					int index = IndexOf(sub_keys, targetArray);
					if (index == -1) {
						return "";
					}
					// Only this exclusion applies after a match; param[107] equal to 1044 aborts
					// without writing.
					if(param[107] == 1044)
					{
						return "";
					}
					int[] weightmap = sub_lotteryWeightMap[index];
					int weightmapIndex = LotteryManager.GetLotteryResultIdx(weightmap);
					// Both outputs share the drawn column, e.g. index 1 gives values[0][1] and
					// values[1][1].
					param[672] = values[0][weightmapIndex];
					param[673] = values[1][weightmapIndex];
					break; }
				case 2155: {
					Int32[][] sub_lotteryWeightMap2 = lotteryWeightMap2;
					Int32[][] sub_keys2 = keys2;
					targetArray = new int[]{param[788],param[2],param[791],param[660],param[49],param[630]};
					int index2 = IndexOf(sub_keys2, targetArray);
					if (index2 == -1) {
						return "";
					}
					if(param[107] == 1044)
					{
						return "";
					}
					int[] weightmap2 = sub_lotteryWeightMap2[index2];
					int weightmapIndex2 = LotteryManager.GetLotteryResultIdx(weightmap2);
					param[672] = values[0][weightmapIndex2];
					param[673] = values[1][weightmapIndex2];
					break; }
				case 2156: {
					Int32[][] sub_lotteryWeightMap3 = lotteryWeightMap3;
					Int32[][] sub_keys3 = keys3;
					targetArray = new int[]{param[788],param[2],param[791],param[660],param[49],param[630]};
					int index3 = IndexOf(sub_keys3, targetArray);
					if (index3 == -1) {
						return "";
					}
					if(param[107] == 1044)
					{
						return "";
					}
					int[] weightmap3 = sub_lotteryWeightMap3[index3];
					int weightmapIndex3 = LotteryManager.GetLotteryResultIdx(weightmap3);
					param[672] = values[0][weightmapIndex3];
					param[673] = values[1][weightmapIndex3];
					break; }
				case 2157: {
					Int32[][] sub_lotteryWeightMap4 = lotteryWeightMap4;
					Int32[][] sub_keys4 = keys4;
					targetArray = new int[]{param[788],param[2],param[791],param[660],param[49],param[630]};
					int index4 = IndexOf(sub_keys4, targetArray);
					if (index4 == -1) {
						return "";
					}
					if(param[107] == 1044)
					{
						return "";
					}
					int[] weightmap4 = sub_lotteryWeightMap4[index4];
					int weightmapIndex4 = LotteryManager.GetLotteryResultIdx(weightmap4);
					param[672] = values[0][weightmapIndex4];
					param[673] = values[1][weightmapIndex4];
					break; }
				default:
					return "";
			}
            return "";
        }


    }
}
