/*
 * Looks up the row for the one-part key param[218], draws an index from its weights and stores
 * values[0] at that index in param[760]. It returns "" without writing when NoExecute is set or
 * the lookup gives -1.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_junme_single_low : MasterClass {
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param) {
			if (SubLotteryDataManager.NoExecute) { return ""; }
			var key = new int[] { param[218] };
			var index = IndexOf(this.keys, key);
			if (index == -1) { return ""; }
			var lotteryWeightList = this.lotteryWeightMap[index];
			var i = LotteryManager.GetLotteryResultIdx(lotteryWeightList);
			param[760] = values[0][i];
			return "";
		}

	}
}
