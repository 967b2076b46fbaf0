/*
 * Re-draws param[666] from a six-slot probe, with param[100] choosing the table pair. IndexOf
 * finds the probe's row in the chosen keys, and that row number picks a five-entry weight row for
 * LotteryManager.GetLotteryResultIdx. The returned index is read from values[0]. Nothing gates the
 * draw beyond the key match.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_f_tujo_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1 = new int[][] {
new int[]{3,4,16,16,4},
new int[]{2,1,17,17,2},
new int[]{1,2,22,22,1},
new int[]{1,0,23,23,2},
new int[]{2,0,22,22,0},
new int[]{1,1,20,20,1},
new int[]{0,0,13,13,0}
};
        private int[][] lotteryWeightMap2 = new int[][] {
new int[]{4,4,11,11,8},
new int[]{3,0,15,15,4},
new int[]{3,0,10,10,1},
new int[]{0,0,5,5,0}
};
        /// <summary>
        /// Row order differs from the other tujo variants: the two param[49] rows come first and
        /// the (1002, 666, 654, 342) row is third.
        /// </summary>
        private int[][] keys1 = new int[][] {
new int[]{1002,660,654,49,250},
new int[]{1002,660,654,49,251},
new int[]{1002,666,654,342},
new int[]{1002,660,654,20},
new int[]{1002,660,654,344},
new int[]{1002,660,654,343},
new int[]{1002,660,654,649,630}
};
        private int[][] keys2 = new int[][] {
new int[]{1005,666,654,645},
new int[]{1005,660,654,649},
new int[]{1005,660,654,646},
new int[]{1005,660,654,650,645},
new int[]{1005,660,654,650,646},
new int[]{1005,660,654,650,647},
new int[]{1005,660,654,651,646},
new int[]{1005,660,654,651,648},
new int[]{1005,660,654,652,647},
new int[]{1005,660,654,652,648},
new int[]{1005,660,654,650,648}
};
        private int[][] values = new int[][] {
new int[]{666}
};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
            // Reads reach index 660, so param must hold at least 661 slots.
            var paramStr = new int[]{
                param[100],
			    param[660],
			    param[654],
			    param[649],
			    param[49],
			    param[630]
            };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			// Case 1002 takes keys2 and lotteryWeightMap2, case 1005 takes keys1 and
			// lotteryWeightMap1; other values write nothing.
			switch(param[100]) {
                case 1002: lotteryWeightMap = lotteryWeightMap2; keys = keys2; break;
                case 1005: lotteryWeightMap = lotteryWeightMap1; keys = keys1; break;
                default: return "";
            }
			// Example: param[100] of 1005 with a match on the first keys1 row uses weights
			// {3,4,16,16,4}.
			int mode = IndexOf(keys, paramStr);
			if(mode == -1) return "";
			int[] lottery = lotteryWeightMap[mode];
			int idx = LotteryManager.GetLotteryResultIdx(lottery);
			param[666] = this.values[0][idx];
			return "";
		}
	}
}
