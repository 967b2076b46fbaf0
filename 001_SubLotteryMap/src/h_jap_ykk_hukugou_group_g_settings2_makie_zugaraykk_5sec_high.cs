/*
 * Draws a value for param[650] when param[100] and param[655] match one of two key rows and the
 * gate passes. The matched row number picks a two-entry weight row for
 * LotteryManager.GetLotteryResultIdx.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_settings2_makie_zugaraykk_5sec_high : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] {
new int[]{35,50},
new int[]{50,35},
new int[]{40,40},
new int[]{10,10},
new int[]{10,5},
new int[]{5,10},
new int[]{5,5},
new int[]{5,5},
new int[]{5,5},
new int[]{5,5},
new int[]{5,5},
new int[]{5,5}
};
        private int[][] keys = new int[][] {
new int[]{1002,655,654},
new int[]{1005,655,654}
};
        private int[][] values = new int[][] {
new int[]{650}
};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			var paramStr = new int[]{
                param[100],
                param[655]
            };
			int mode = IndexOf(keys, paramStr);
			if(mode == -1) return "";
			// && binds tighter than ||, so the call returns when param[664] is none of 1812 to
			// 1814, and also whenever param[665] is 1815. For example, param[664] of 1813 with
			// param[665] of 1815 still returns without writing.
			if(true && param[664] != 1812
				&& param[664] != 1813
				&& param[664] != 1814
				|| param[665] == 1815
			) return "";
			int[] lottery = lotteryWeightMap[mode];
			int idx = LotteryManager.GetLotteryResultIdx(lottery);
			param[650] = this.values[0][idx];
			return "";
		}
	}
}
