/*
 * Draws a weighted result keyed on param[663] alone, using a single key/weight table, and stores
 * values[0] at the drawn index in param[762], which the giji classes read as a key element.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_hendo_action_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) { return ""; }
            var keyValue = new int[] { param[663]
};
            
			var keyIdx = IndexOf(keys, keyValue);
			if (keyIdx == -1) { return ""; }
							var lotteryMap = lotteryWeightMap[keyIdx];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryMap);
			param[762] = values[0][lotteryResultIdx];
						return "";
		}
}
}
