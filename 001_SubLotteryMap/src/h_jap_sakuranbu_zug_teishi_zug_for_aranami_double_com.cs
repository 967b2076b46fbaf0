/*
 * Builds the key from param[661], [132], [150], [158] and [166], finds its row with IndexOf and
 * draws an index from its weights. It stores values[0] at that index in param[218], which the
 * junme classes read as part of their key. When NoExecute is set or the lookup gives -1, param
 * stays unchanged.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_zug_teishi_zug_for_aranami_double_com : MasterClass {
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param) {
			if (SubLotteryDataManager.NoExecute) { return ""; }
			var key = new int[] { param[661],param[132],param[150],param[158],param[166] };
			var index = IndexOf(this.keys, key);
			if (index == -1) { return ""; }
			var lotteryWeightList = this.lotteryWeightMap[index];
			var i = LotteryManager.GetLotteryResultIdx(lotteryWeightList);
			param[218] = values[0][i];
			return "";
		}

	}
}
