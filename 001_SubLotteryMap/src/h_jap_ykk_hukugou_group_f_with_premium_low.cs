/*
 * Draws one index from a twenty-two-row, seven-entry weight table and spreads the result over up
 * to seven param slots. param[666] is always written. param[661], param[749], param[662],
 * param[663], param[670] and param[665] are written only when the matching values row holds a
 * nonzero entry at that index.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_f_with_premium_low : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] {
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{3,3,3,3,3,3,3},
new int[]{2,3,4,4,3,3,3},
new int[]{2,3,3,4,4,3,3},
new int[]{2,4,1,4,4,3,3},
new int[]{3,3,3,3,3,3,3}
};
        private int[][] keys = new int[][] {
new int[]{100,654}
};
        private int[][] values = new int[][] {
new int[]{666},
new int[]{661},
new int[]{749},
new int[]{662},
new int[]{663},
new int[]{670},
new int[]{665}
};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			// param[654] is the only probe slot, so it alone decides the row.
			var paramStr = new int[]{
			    param[654]
            };
			int mode = IndexOf(keys, paramStr);
			if(mode == -1) return "";
			// Example: mode 18 passes {2,3,4,4,3,3,3} to LotteryManager.
			int[] lottery = lotteryWeightMap[mode];
			int idx = LotteryManager.GetLotteryResultIdx(lottery);
			param[666] = this.values[0][idx];
			// A zero entry skips the write, so the slot keeps its value; e.g. a 0 in values[6] at
			// idx leaves param[665].
			if(values[1][idx] != 0) param[661] = this.values[1][idx];
			if(values[2][idx] != 0) param[749] = this.values[2][idx];
			if(values[3][idx] != 0) param[662] = this.values[3][idx];
			if(values[4][idx] != 0) param[663] = this.values[4][idx];
			if(values[5][idx] != 0) param[670] = this.values[5][idx];
			if(values[6][idx] != 0) param[665] = this.values[6][idx];
			return "";
		}
	}
}
