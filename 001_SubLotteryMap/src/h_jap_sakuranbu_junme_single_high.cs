/*
 * Uses param[218] alone as the key, finds its row with IndexOf, draws an index from that row's
 * weights and writes values[0] at it into param[760]. Nothing changes when NoExecute is set or the
 * lookup gives -1.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_junme_single_high : MasterClass {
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
