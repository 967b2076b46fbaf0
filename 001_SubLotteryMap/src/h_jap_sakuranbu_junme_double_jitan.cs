/*
 * Keys on param[661] and param[218], finds the row with IndexOf and draws one index from its
 * weights. It writes values[0] at that index into param[761] and values[1] at that same index into
 * param[760]. When NoExecute is set or the lookup gives -1, param stays unchanged.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_junme_double_jitan : MasterClass {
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
