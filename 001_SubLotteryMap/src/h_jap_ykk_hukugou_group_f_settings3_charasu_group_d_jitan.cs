/*
 * Re-draws param[666] when param[100], param[666] and param[654] match one of two key rows and
 * param[664] is 1812, 1813 or 1814. The drawn index selects 664, 669 or 750 from values[0].
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_f_settings3_charasu_group_d_jitan : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] {
new int[]{51,9,10},
new int[]{50,11,9},
new int[]{50,10,10}
};
        private int[][] keys = new int[][] {
new int[]{1002,666,654},
new int[]{1005,666,654}
};
        private int[][] values = new int[][] {
new int[]{664,669,750}
};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			var paramStr = new int[]{
				param[100],
				param[666],
			    param[654]
            };
			// The key row number picks the weight row; key row (1005, 666, 654) uses {50,11,9}.
			int mode = IndexOf(keys, paramStr);
			if(mode == -1) return "";
			if(true && param[664] != 1812
				&& param[664] != 1813
				&& param[664] != 1814
			) return "";
			int[] lottery = lotteryWeightMap[mode];
			int idx = LotteryManager.GetLotteryResultIdx(lottery);
			param[666] = this.values[0][idx];
			return "";
		}
	}
}
