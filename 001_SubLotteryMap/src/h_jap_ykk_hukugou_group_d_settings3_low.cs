/*
 * Redraws param[664] from the row keyed by param[100], param[661] and the current param[664], so
 * the new value depends on the one it replaces.
 */
namespace SubLotteryMap {
	public class h_jap_ykk_hukugou_group_d_settings3_low : MasterClass {

		int[][] lotteryWeightMap;
		int[][] keys;
		int[][] values;

		public override string Lottery(int[] param) {

			if (SubLotteryDataManager.NoExecute) return "";

			int[] lotteryMapKeys;
			int i; 
			int[] w;
			int idx;

			lotteryMapKeys = new int[] {
				param[100],
				param[661],
				param[664]
			};

			// No matching row keeps param[664] as it was.
			i = IndexOf(keys, lotteryMapKeys);

			if (i == -1) return "";

			//重み
			w = lotteryWeightMap [i];

			//抽選
			idx = LotteryManager.GetLotteryResultIdx(w);

			//統率花火の設定(回数)の組み合わせを決める
			param[664] = values[0][idx];

			return "";
		}
	}
}
