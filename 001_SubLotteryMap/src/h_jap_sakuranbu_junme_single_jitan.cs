/*
 * Keys only on param[218], finds the row with IndexOf and picks an index by its weights, then
 * writes values[0] at that index into param[760]. When NoExecute is set or IndexOf returns -1,
 * param is left as it was.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_junme_single_jitan : MasterClass {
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
