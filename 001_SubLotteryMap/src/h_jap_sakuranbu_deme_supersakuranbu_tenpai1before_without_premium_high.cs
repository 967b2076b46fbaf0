/*
 * Builds a five-part key from param[668], [751], [661], [2] and [22], without param[752], and
 * finds its row with IndexOf. It draws an index from that row's weights and stores values[0] at it
 * in param[753]. When NoExecute is set or the lookup gives -1, param is untouched.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_deme_supersakuranbu_tenpai1before_without_premium_high : MasterClass {
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param) {
			if (SubLotteryDataManager.NoExecute) { return ""; }
			var key = new int[] { param[668],param[751],param[661],param[2],param[22] };
			var index = IndexOf(this.keys, key);
			if (index == -1) { return ""; }
			var lotteryWeightList = this.lotteryWeightMap[index];
			var i = LotteryManager.GetLotteryResultIdx(lotteryWeightList);
			param[753] = values[0][i];
			return "";
		}

	}
}
