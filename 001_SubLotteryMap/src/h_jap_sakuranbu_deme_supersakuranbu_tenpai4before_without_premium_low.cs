/*
 * Builds a five-part key from param[668], [751], [661], [2] and [22] and finds its row with
 * IndexOf. It picks an index by that row's weights and copies values[0] at that index into
 * param[756]. When NoExecute is set or IndexOf returns -1, it returns "" with no write.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_deme_supersakuranbu_tenpai4before_without_premium_low : MasterClass {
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
			param[756] = values[0][i];
			return "";
		}

	}
}
