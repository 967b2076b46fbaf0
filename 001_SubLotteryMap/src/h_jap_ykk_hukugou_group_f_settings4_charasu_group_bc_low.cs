/*
 * Re-draws param[666] when param[666] and param[654] match one of thirteen key rows and a gate on
 * param[662], param[663] and param[122] passes. The matched row index is used again as the row of
 * lotteryWeightMap, and the drawn index picks 666 or 669 from values[0].
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_f_settings4_charasu_group_bc_low : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] {
new int[]{12,13},
new int[]{13,14},
new int[]{13,13},
new int[]{14,14},
new int[]{13,12},
new int[]{13,13},
new int[]{12,13},
new int[]{12,13},
new int[]{12,13},
new int[]{12,13},
new int[]{12,13},
new int[]{12,13},
new int[]{12,13}
};
        private int[][] keys = new int[][] {
new int[]{35,654},
new int[]{49,654},
new int[]{63,654},
new int[]{69,654},
new int[]{933,654},
new int[]{931,654},
new int[]{1167,654},
new int[]{626,654},
new int[]{221,654},
new int[]{39,654},
new int[]{53,654},
new int[]{73,654},
new int[]{935,654}
};
        private int[][] values = new int[][] {
new int[]{666,669}
};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			var paramStr = new int[]{
				param[666],
			    param[654]
            };
			// Example: the fifth key row (933, 654) draws from {13,12}.
			int mode = IndexOf(keys, paramStr);
			if(mode == -1) return "";
			// A single match lets the call proceed, e.g. param[662] of 1808 with the other slots
			// off their codes; with no match the call returns without a write.
			if(true && param[662] != 1807
				&& param[662] != 1808
				&& param[663] != 1810
				&& param[122] != 1091
				&& param[122] != 1092
				&& param[122] != 1095
				&& param[122] != 1096
			) return "";
			int[] lottery = lotteryWeightMap[mode];
			int idx = LotteryManager.GetLotteryResultIdx(lottery);
			param[666] = this.values[0][idx];
			return "";
		}
	}
}
