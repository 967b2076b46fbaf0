/*
 * Draws a value for param[667] from a six-slot probe, with param[100] selecting the tables: 1005
 * uses keys2 with lotteryWeightMap2 and 1002 uses keys1 with lotteryWeightMap1. After a key match,
 * a param[49] of 300 cancels the draw. Otherwise the drawn index reads from values[0].
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_reach_without_premium_low : MasterClass
    {
        private int[][] lotteryWeightMap1 = new int[][] {
new int[]{30,34,32},
new int[]{34,30,33}
};
        private int[][] lotteryWeightMap2 = new int[][] {
new int[]{8,4,4,8,6},
new int[]{16,0,6,4},
new int[]{8,0,5,1},
new int[]{3,0,4,8},
new int[]{3,0,0,3,5}
};
        private int[][] keys1 = new int[][] {
new int[]{1002,666,655,29,300},
new int[]{1002,660,655,650,250,300}
};
        private int[][] keys2 = new int[][] {
new int[]{1005,666,655,650,645},
new int[]{1005,660,655,646},
new int[]{1005,660,655,649},
new int[]{1005,660,655,647},
new int[]{1005,660,655,648}
};
        private int[][] values = new int[][] {
new int[]{650}
};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
            // Reads reach index 660, so param needs at least 661 slots.
            var paramStr = new int[]{
                param[100],
			    param[660],
			    param[655],
			    param[650],
                param[20],
                param[49]
            };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100]) {
                case 1005: lotteryWeightMap = lotteryWeightMap2; keys = keys2; break;
                case 1002: lotteryWeightMap = lotteryWeightMap1; keys = keys1; break;
                default: return "";
            }
			// Example: a match on the fourth keys2 row (1005, 660, 655, 647) draws from {3,0,4,8}.
			int mode = IndexOf(keys, paramStr);
			if(mode == -1) return "";
			// Applied after IndexOf, so the lookup runs even when param[49] is 300, but no value
			// is written.
			if(param[49] == 300) return "";
			int[] lottery = lotteryWeightMap[mode];
			int idx = LotteryManager.GetLotteryResultIdx(lottery);
			param[667] = this.values[0][idx];
			return "";
		}
	}
}
