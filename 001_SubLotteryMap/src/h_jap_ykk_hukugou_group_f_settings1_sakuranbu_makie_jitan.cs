/*
 * Re-draws param[666] from a weight row chosen by its current value and param[654]. The current
 * param[666] selects the table pair: 1819 uses keys1 with lotteryWeightMap1, and 1820 uses keys2
 * with lotteryWeightMap2. IndexOf chooses the row. A gate on param[122], param[661], param[749]
 * and param[665] must pass before LotteryManager.GetLotteryResultIdx runs and values[0] gives the
 * new value.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_f_settings1_sakuranbu_makie_jitan : MasterClass
    {
        /// <summary>
        /// Weights for the 1819 branch; row n pairs with row n of keys1, e.g. key row (661, 654)
        /// gives {10,11}.
        /// </summary>
        private int[][] lotteryWeightMap1 = new int[][] {
new int[]{11,10},
new int[]{10,11},
new int[]{9,9},
new int[]{9,9},
new int[]{9,9}
};
        private int[][] lotteryWeightMap2 = new int[][] {
new int[]{0,1,2,3,4},
new int[]{5,6,7,8,9},
new int[]{10,11,12,13,14},
new int[]{15,16,17,18,19},
new int[]{20,21,22,23,24}
};
        private int[][] keys1 = new int[][] {
new int[]{666,654},
new int[]{661,654},
new int[]{749,654},
new int[]{655,654},
new int[]{660,654}
};
        private int[][] keys2 = new int[][] {
new int[]{1211,654},
new int[]{29,654},
new int[]{57,654},
new int[]{665,654},
new int[]{656,654},
new int[]{657,654},
new int[]{658,654},
new int[]{659,654},
new int[]{1097,654},
new int[]{61,654},
new int[]{221,654},
new int[]{641,654},
new int[]{666,654}
};
        private int[][] values = new int[][] {
new int[]{650},
new int[]{651},
new int[]{652},
new int[]{653},
new int[]{654}
};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			var paramStr = new int[]{
				param[666],
                param[654]
            };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			// param[666] serves as probe, selector and output, so once a draw has run a repeat
			// call sees the drawn value rather than 1819 or 1820.
			switch(param[666]) {
                case 1819: lotteryWeightMap = lotteryWeightMap1; keys = keys1; break;
                case 1820: lotteryWeightMap = lotteryWeightMap2; keys = keys2; break;
                default: return "";
            }
			int mode = IndexOf(keys, paramStr);
			if(mode == -1) return "";
			// The draw continues if any single listed slot holds its listed code, e.g. param[749]
			// of 2052 by itself; if none does, param is not written.
			if(true && param[122] != 1070
				&& param[122] != 1071
				&& param[122] != 1072
				&& param[122] != 1073
				&& param[122] != 1074
				&& param[122] != 1075
				&& param[122] != 1076
				&& param[661] != 1805
				&& param[749] != 2052
				&& param[665] != 1816
				&& param[665] != 1817
			) return "";
			int[] lottery = lotteryWeightMap[mode];
			int idx = LotteryManager.GetLotteryResultIdx(lottery);
			param[666] = this.values[0][idx];
			return "";
		}
	}
}
