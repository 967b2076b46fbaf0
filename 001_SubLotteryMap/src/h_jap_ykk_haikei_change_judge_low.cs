/*
 * Picks two linked outputs, param[672] and param[673], by drawing from one of four key/weight
 * table pairs, chosen by param[788]. In a branch, a five-value key built from param is looked up
 * in that branch's keys table. If it matches and neither exclusion holds, the parallel row of the
 * weight table goes to LotteryManager.GetLotteryResultIdx. The returned index is a column read
 * from both rows of the shared values table. Every path returns an empty string, so callers see
 * the result only through param.
 */
using System;

namespace SubLotteryMap
{
    public class h_jap_ykk_haikei_change_judge_low:MasterClass
    {

		/// <summary>
		/// One weight table per param[788] branch; row i of each must line up with row i of the
		/// keys table that has the same number.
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
		/// Shared by all four branches: row 0 feeds param[672] and row 1 feeds param[673], both
		/// read at the drawn column.
		/// </summary>
		private Int32[][] values;
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            int[] targetArray;
			// Only 2154, 2155, 2156 and 2157 have tables; any other value falls to the default and
			// writes nothing.
			switch (param[788])
			{
				case 2154: {
					Int32[][] sub_lotteryWeightMap = lotteryWeightMap1;
					Int32[][] sub_keys = keys1;
					// Key order is param[788], param[2], param[791], param[660], param[83], and it
					// must follow the column order of keys1.
					targetArray = new int[]{param[788],param[2],param[791],param[660],param[83]};
					int index = IndexOf(sub_keys, targetArray);
					if (index == -1) {
						return "";
					}
					// Checked only after a successful lookup, so a matching key still yields
					// nothing when param[49] is 300 or param[107] is 1044.
					if(param[49] == 300 || param[107] == 1044)
					{
						return "";
					}
					int[] weightmap = sub_lotteryWeightMap[index];
					int weightmapIndex = LotteryManager.GetLotteryResultIdx(weightmap);
					// Both outputs come from one column: if GetLotteryResultIdx returns 2,
					// param[672] = values[0][2] and param[673] = values[1][2].
					param[672] = values[0][weightmapIndex];
					param[673] = values[1][weightmapIndex];
					break; }
				case 2155: {
					Int32[][] sub_lotteryWeightMap2 = lotteryWeightMap2;
					Int32[][] sub_keys2 = keys2;
					targetArray = new int[]{param[788],param[2],param[791],param[660],param[83]};
					int index2 = IndexOf(sub_keys2, targetArray);
					if (index2 == -1) {
						return "";
					}
					if(param[49] == 300 || param[107] == 1044)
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
					targetArray = new int[]{param[788],param[2],param[791],param[660],param[83]};
					int index3 = IndexOf(sub_keys3, targetArray);
					if (index3 == -1) {
						return "";
					}
					if(param[49] == 300 || param[107] == 1044)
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
					targetArray = new int[]{param[788],param[2],param[791],param[660],param[83]};
					int index4 = IndexOf(sub_keys4, targetArray);
					if (index4 == -1) {
						return "";
					}
					if(param[49] == 300 || param[107] == 1044)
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
