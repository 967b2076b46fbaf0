/*
 * Builds a key from param[668], [751], [661], [2], [22] and [752] and finds its row with IndexOf.
 * It draws an index from that row's weights and writes values[0] at that index into param[753].
 * When NoExecute is set or IndexOf returns -1, nothing is written; every path returns "".
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_deme_supersakuranbu_tenpai1before_with_premium_low : MasterClass {
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param) {
			if (SubLotteryDataManager.NoExecute) { return ""; }
			var key = new int[] { param[668],param[751],param[661],param[2],param[22],param[752] };
			var index = IndexOf(this.keys, key);
			if (index == -1) { return ""; }
			var lotteryWeightList = this.lotteryWeightMap[index];
			var i = LotteryManager.GetLotteryResultIdx(lotteryWeightList);
			param[753] = values[0][i];
			return "";
		}

	}
}
