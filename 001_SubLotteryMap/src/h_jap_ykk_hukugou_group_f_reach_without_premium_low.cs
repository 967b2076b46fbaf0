/*
 * Runs one table-driven draw over the shared param array. Lottery copies six slots into a probe
 * and lets param[100] choose a key table and its weight table. IndexOf then finds the probe's row,
 * and that weight row goes to LotteryManager.GetLotteryResultIdx. The entry of values[0] at the
 * returned index is stored in param[666]. Every exit returns an empty string, so callers see the
 * outcome only through param.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_f_reach_without_premium_low : MasterClass
    {
        private int[][] lotteryWeightMap1 = new int[][] {
new int[]{33,33,33},
new int[]{33,33,33},
new int[]{34,34,34}
};
        private int[][] lotteryWeightMap2 = new int[][] {
new int[]{0,1,2,3,4},
new int[]{5,6,7,8,9},
new int[]{10,11,12,13,14},
new int[]{15,16,17,18,19},
new int[]{20,21,22,23,24},
new int[]{25,26,27,28,29},
new int[]{30,31,32,33,34},
new int[]{35,36,37,38,39},
new int[]{40,41,42,43,44},
new int[]{45,46,47,48,49},
new int[]{50,51,52,53,54},
new int[]{55,56,57,58,59}
};
        private int[][] keys1 = new int[][] {
new int[]{1002,666,654,649,342,300},
new int[]{1002,661,654,649,342,300},
new int[]{1002,749,654,649,342,300},
new int[]{1002,655,654,649,342,300},
new int[]{1002,660,654,649,343,300},
new int[]{1002,660,654,649,344,300}
};
        private int[][] keys2 = new int[][] {
new int[]{1005,666,654,649,645},
new int[]{1005,661,654,649,645},
new int[]{1005,749,654,649,645},
new int[]{1005,655,654,649,645},
new int[]{1005,660,654,649,646},
new int[]{1005,660,654,650,645},
new int[]{1005,660,654,650,646},
new int[]{1005,660,654,650,647},
new int[]{1005,660,654,651,646},
new int[]{1005,660,654,651,648},
new int[]{1005,660,654,652,647},
new int[]{1005,660,654,652,648}
};
        private int[][] values = new int[][] {
new int[]{649,666,156}
};
		public override string Lottery(int[] param)
		{
			// With the global NoExecute flag set, param is left untouched.
			if (SubLotteryDataManager.NoExecute) return "";
            // Reads reach index 660, so param needs at least 661 slots or this throws
            // IndexOutOfRangeException.
            var paramStr = new int[]{
                param[100],
			    param[654],
			    param[649],
			    param[660],
                param[20],
                param[49]
            };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			// Only 1002 and 1005 select tables; any other value returns without writing.
			switch(param[100]) {
                case 1005: lotteryWeightMap = lotteryWeightMap2; keys = keys2; break;
                case 1002: lotteryWeightMap = lotteryWeightMap1; keys = keys1; break;
                default: return "";
            }
			int mode = IndexOf(keys, paramStr);
			if(mode == -1) return "";
			// Tested after the lookup, so a matched row with param[49] equal to 300 still ends
			// without a draw.
			if(param[49] == 300) return "";
			int[] lottery = lotteryWeightMap[mode];
			int idx = LotteryManager.GetLotteryResultIdx(lottery);
			// Example: a returned index of 2 stores 156 in param[666].
			param[666] = this.values[0][idx];
			return "";
		}
	}
}
