/*
 * Draws a value for param[650] when param[655] matches the key table and the gate on param[122] or
 * param[661] passes. The drawn index selects from values[0].
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_settings1_sakuranbu_high : MasterClass
    {
        private int[][] lotteryWeightMap = new int[][] {
new int[]{9,12},
new int[]{11,10}
};
        private int[][] keys = new int[][] {
new int[]{655,654}
};
        private int[][] values = new int[][] {
new int[]{650}
};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			var paramStr = new int[]{
                param[655]
            };
			int mode = IndexOf(keys, paramStr);
			if(mode == -1) return "";
			// Continues if param[122] is any of 1070 to 1076 or param[661] is 1805; otherwise
			// param is not written.
			if(true && param[122] != 1070
				&& param[122] != 1071
				&& param[122] != 1072
				&& param[122] != 1073
				&& param[122] != 1074
				&& param[122] != 1075
				&& param[122] != 1076
				&& param[661] != 1805
			) return "";
			int[] lottery = lotteryWeightMap[mode];
			int idx = LotteryManager.GetLotteryResultIdx(lottery);
			param[650] = this.values[0][idx];
			return "";
		}
	}
}
