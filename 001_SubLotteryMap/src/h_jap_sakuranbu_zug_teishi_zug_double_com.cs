/*
 * Keys on param[661], [128], [146], [154] and [162], finds the row with IndexOf and draws an index
 * from its weights. It writes values[0] at that index into param[218], the slot the junme classes
 * use in their keys. When NoExecute is set or IndexOf returns -1, nothing is written.
 */
namespace SubLotteryMap
{
	public class h_jap_sakuranbu_zug_teishi_zug_double_com : MasterClass {
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param) {
			if (SubLotteryDataManager.NoExecute) { return ""; }
			var key = new int[] { param[661],param[128],param[146],param[154],param[162] };
			var index = IndexOf(this.keys, key);
			if (index == -1) { return ""; }
			var lotteryWeightList = this.lotteryWeightMap[index];
			var i = LotteryManager.GetLotteryResultIdx(lotteryWeightList);
			param[218] = values[0][i];
			return "";
		}

	}
}
