/*
 * Looks up the row for key param[661] and param[218], the slot the zug teishi classes fill, and
 * draws one index from its weights. That same index fills two slots: values[0] goes to param[761]
 * and values[1] to param[760], so the two columns must be equally long. It writes nothing when
 * NoExecute is set or IndexOf returns -1.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_junme_double_high : MasterClass {
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param) {
			if (SubLotteryDataManager.NoExecute) { return ""; }
			var key = new int[] { param[661],param[218] };
			var index = IndexOf(this.keys, key);
			if (index == -1) { return ""; }
			var lotteryWeightList = this.lotteryWeightMap[index];
			var i = LotteryManager.GetLotteryResultIdx(lotteryWeightList);
			param[761] = values[0][i];
			param[760] = values[1][i];
			return "";
		}

	}
}
