/*
 * Draws a weighted result keyed on param[31], param[20] and param[762] and writes values[0] at the
 * drawn index to param[763]; param[762] is where the hendo_action classes store their draw.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_hendo_action_giji_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }
            var keyValue = new int[] { param[31], param[20], param[762]
};
            
			var keyIdx = IndexOf(keys, keyValue);
			// No matching key returns early, leaving param[763] unchanged.
			if (keyIdx == -1) { return ""; }
							var lotteryMap = lotteryWeightMap[keyIdx];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryMap);
			param[763] = values[0][lotteryResultIdx];
						return "";
		}
}
}
