/*
 * Finds the row for key param[661] and param[218] and draws one index from its weights. That index
 * selects both values[0], stored in param[761], and values[1], stored in param[760]. When
 * NoExecute is set or IndexOf returns -1, nothing is written and "" is returned.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_junme_double_low : MasterClass {
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param) {
			if (SubLotteryDataManager.NoExecute) { return ""; }
			var key = new int[] { param[661],param[218] };
			var index = IndexOf(this.keys, key);
			if (index == -1) { return ""; }
			var lotteryWeightList = this.lotteryWeightMap[index];
			var i = LotteryManager.GetLotteryResultIdx(lotteryWeightList);
			param[761] = values[0][i];
			param[760] = values[1][i];
			return "";
		}

	}
}
