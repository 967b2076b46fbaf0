/*
 * Re-draws param[666] when param[666], param[100], param[750] and param[654] match a row of keys.
 * The row index picks the same row of lotteryWeightMap, and the index drawn from it selects 666,
 * 665 or 664 from values[0]. With no gate or table switch, any match results in a draw unless
 * NoExecute is set.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_f_settings2_sakuranbuzencho_5sec_low : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] {
new int[]{7,6},
new int[]{7,7},
new int[]{7,8},
new int[]{7,7},
new int[]{7,6},
new int[]{7,7},
new int[]{6,7},
new int[]{7,8},
new int[]{7,7},
new int[]{7,6}
};
        private int[][] keys = new int[][] {
new int[]{1211,100,1003,654},
new int[]{1211,100,1004,654},
new int[]{29,100,1003,654},
new int[]{29,100,1004,654},
new int[]{57,100,1003,654},
new int[]{57,100,1004,654},
new int[]{1097,100,1003,654},
new int[]{1097,100,1004,654},
new int[]{61,100,1003,654},
new int[]{61,100,1004,654}
};
        private int[][] values = new int[][] {
new int[]{666,665,664}
};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			var paramStr = new int[]{
				param[666],
                param[100],
                param[750],
				param[654]
            };
			// keys and lotteryWeightMap line up row for row; e.g. a match on the third key row
			// (29, 100, 1003, 654) draws from {7,8}.
			int mode = IndexOf(keys, paramStr);
			if(mode == -1) return "";
			int[] lottery = lotteryWeightMap[mode];
			int idx = LotteryManager.GetLotteryResultIdx(lottery);
			// A returned index of 1 stores 665; index 2 would store 664.
			param[666] = this.values[0][idx];
			return "";
		}
	}
}
