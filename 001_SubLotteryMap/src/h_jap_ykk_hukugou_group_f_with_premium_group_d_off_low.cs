/*
 * Draws one index and writes it through three tables into param[664], param[669] and param[750].
 * It runs when param[100] and param[654] match a key row and a gate on param[750] or param[664]
 * passes.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_f_with_premium_group_d_off_low : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] {
new int[]{13,17,11},
new int[]{14,14,13},
new int[]{14,16,11}
};
        private int[][] keys = new int[][] {
new int[]{1002,654},
new int[]{1005,654}
};
        private int[][] values = new int[][] {
new int[]{664},
new int[]{669},
new int[]{750}
};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			var paramStr = new int[]{
				param[100],
			    param[654]
            };
			int mode = IndexOf(keys, paramStr);
			if(mode == -1) return "";
			// The call goes on when param[750] is 2054 or param[664] is 1812, 1813 or 1814;
			// otherwise no slot is written.
			if(true && param[750] != 2054
				&& param[664] != 1812
				&& param[664] != 1813
				&& param[664] != 1814
			) return "";
			int[] lottery = lotteryWeightMap[mode];
			int idx = LotteryManager.GetLotteryResultIdx(lottery);
			// The same idx feeds all three writes, keeping the slots in step.
			param[664] = this.values[0][idx];
			param[669] = this.values[1][idx];
			param[750] = this.values[2][idx];
			return "";
		}
	}
}
