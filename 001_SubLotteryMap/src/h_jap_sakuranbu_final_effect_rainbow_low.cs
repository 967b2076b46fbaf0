/*
 * Keys on param[668], [661] and [641], finds the row with IndexOf and picks an index by its
 * weights. It copies values[0] at that index into param[751]. When NoExecute is set or IndexOf
 * returns -1, nothing is written; the method always returns "".
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_final_effect_rainbow_low : MasterClass {
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param) {
			if (SubLotteryDataManager.NoExecute) { return ""; }
			var key = new int[] { param[668],param[661],param[641] };
			var index = IndexOf(this.keys, key);
			if (index == -1) { return ""; }
			var lotteryWeightList = this.lotteryWeightMap[index];
			var i = LotteryManager.GetLotteryResultIdx(lotteryWeightList);
			param[751] = values[0][i];
			return "";
		}

	}
}
