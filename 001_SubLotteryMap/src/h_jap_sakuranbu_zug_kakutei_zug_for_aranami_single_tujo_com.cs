/*
 * Builds the key from param[661], [142], [174], [182] and [190], reading slots 174, 182 and 190
 * before this same method replaces them. One index drawn from the matched weight row writes
 * values[0], values[1] and values[2] into param[174], [182] and [190]. When NoExecute is set or
 * the lookup gives -1, param stays unchanged.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_zug_kakutei_zug_for_aranami_single_tujo_com : MasterClass {
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param) {
			if (SubLotteryDataManager.NoExecute) { return ""; }
			var key = new int[] { param[661],param[142],param[174],param[182],param[190] };
			var index = IndexOf(this.keys, key);
			if (index == -1) { return ""; }
			var lotteryWeightList = this.lotteryWeightMap[index];
			var i = LotteryManager.GetLotteryResultIdx(lotteryWeightList);
			param[174] = values[0][i];
			param[182] = values[1][i];
			param[190] = values[2][i];
			return "";
		}

	}
}
