/*
 * Draws a value for param[649] rather than param[666]. param[662] and param[654] are matched
 * against ten key rows, and a gate requires param[665] to be 1816 or 1817. The drawn index picks
 * one of 649 to 653 from values[0].
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_f_settings_makie_namisuberi_high : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] {
new int[]{2,2,2,2,2},
new int[]{2,2,2,2,2},
new int[]{2,2,2,2,2},
new int[]{2,2,2,2,2},
new int[]{2,2,2,2,2},
new int[]{2,2,2,2,2},
new int[]{2,2,2,2,2},
new int[]{2,2,2,2,2},
new int[]{1,1,1,1,1},
new int[]{1,1,1,1,1}
};
        private int[][] keys = new int[][] {
new int[]{660,654},
new int[]{661,654},
new int[]{662,654},
new int[]{663,654},
new int[]{749,654},
new int[]{655,654},
new int[]{656,654},
new int[]{657,654},
new int[]{658,654},
new int[]{659,654}
};
        private int[][] values = new int[][] {
new int[]{649,650,651,652,653}
};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			var paramStr = new int[]{
			    param[662],
                param[654]
            };
			// Row order ties keys to lotteryWeightMap; e.g. the ninth key row (658, 654) draws
			// from {1,1,1,1,1}.
			int mode = IndexOf(keys, paramStr);
			if(mode == -1) return "";
			if(true && param[665] != 1816
				&& param[665] != 1817
			) return "";
			int[] lottery = lotteryWeightMap[mode];
			int idx = LotteryManager.GetLotteryResultIdx(lottery);
			// A returned index of 3 writes 652.
			param[649] = this.values[0][idx];
			return "";
		}
	}
}
