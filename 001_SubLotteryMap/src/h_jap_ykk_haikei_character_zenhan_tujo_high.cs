/*
 * Draws a weighted result for a six-value key taken from param and writes it to param[725],
 * param[727] and param[729]. Here param[49] is one of the key elements rather than an early-exit
 * check, and every path returns an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_haikei_character_zenhan_tujo_high : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] values;

		public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }
            var keyValue = new int[] { param[100], param[717], param[49], param[2], param[666], param[630]
};
            int[][] lotteryWeightMap;
		    int[][] keys;
			// 1002 selects the first table pair, 1005 the second; others return at once.
			switch (param[100])
			{
				case 1002: lotteryWeightMap = lotteryWeightMap1; keys = keys1; break;
				case 1005: lotteryWeightMap = lotteryWeightMap2; keys = keys2; break;
				default: return "";
			}
			var keyIdx = IndexOf(keys, keyValue);
			// On -1 the method returns before drawing, with param untouched.
			if (keyIdx == -1) { return ""; }
							var lotteryMap = lotteryWeightMap[keyIdx];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryMap);
			param[725] = values[0][lotteryResultIdx];
			param[727] = values[1][lotteryResultIdx];
			param[729] = values[2][lotteryResultIdx];
						return "";
		}
}
}
