/*
 * Looks up the row for key param[668] and param[661], then draws from its weights and writes
 * values[0] at the drawn index into param[751], the slot the deme classes read. It writes nothing
 * when NoExecute is set, the lookup gives -1, or param[641] equals 1768.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_final_effect_purple_high : MasterClass {
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param) {
			if (SubLotteryDataManager.NoExecute) { return ""; }
			var key = new int[] { param[668],param[661] };
			var index = IndexOf(this.keys, key);
			if (index == -1) { return ""; }
			if (param[641] == 1768) { return ""; }
			var lotteryWeightList = this.lotteryWeightMap[index];
			var i = LotteryManager.GetLotteryResultIdx(lotteryWeightList);
			param[751] = values[0][i];
			return "";
		}

	}
}
