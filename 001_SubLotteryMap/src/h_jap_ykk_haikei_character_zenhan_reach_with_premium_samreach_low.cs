/*
 * Draws a weighted result for a six-value key built from param and writes it to param[725],
 * param[727] and param[729]; every path returns an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_haikei_character_zenhan_reach_with_premium_samreach_low : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] values;

		public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }
            var keyValue = new int[] { param[100], param[643], param[717], param[641], param[2], param[83]
};
            int[][] lotteryWeightMap;
		    int[][] keys;
			// 1002 selects lotteryWeightMap1 with keys1 and 1005 the second pair; other values
			// leave param untouched.
			switch (param[100])
			{
				case 1002: lotteryWeightMap = lotteryWeightMap1; keys = keys1; break;
				case 1005: lotteryWeightMap = lotteryWeightMap2; keys = keys2; break;
				default: return "";
			}
			var keyIdx = IndexOf(keys, keyValue);
			if (keyIdx == -1) { return ""; }
							// This check comes after the lookup; a param[49] of 300 skips the
							// draw, so the outputs keep their earlier values.
							if (param[49]==300) {
				return "";
			}
			var lotteryMap = lotteryWeightMap[keyIdx];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryMap);
			param[725] = values[0][lotteryResultIdx];
			param[727] = values[1][lotteryResultIdx];
			param[729] = values[2][lotteryResultIdx];
						return "";
		}
}
}
