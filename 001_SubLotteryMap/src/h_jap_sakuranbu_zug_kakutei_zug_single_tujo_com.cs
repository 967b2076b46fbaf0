/*
 * Builds the key from param[661], [138], [170], [178] and [186], reading slots 170, 178 and 186
 * before replacing them. A single index drawn from the matched weight row writes values[0],
 * values[1] and values[2] into param[170], [178] and [186]. When NoExecute is set or the lookup
 * gives -1, param is untouched.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_zug_kakutei_zug_single_tujo_com : MasterClass {
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param) {
			if (SubLotteryDataManager.NoExecute) { return ""; }
			var key = new int[] { param[661],param[138],param[170],param[178],param[186] };
			var index = IndexOf(this.keys, key);
			if (index == -1) { return ""; }
			var lotteryWeightList = this.lotteryWeightMap[index];
			var i = LotteryManager.GetLotteryResultIdx(lotteryWeightList);
			param[170] = values[0][i];
			param[178] = values[1][i];
			param[186] = values[2][i];
			return "";
		}

	}
}
