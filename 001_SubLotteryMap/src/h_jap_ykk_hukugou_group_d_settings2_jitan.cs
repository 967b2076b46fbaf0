/*
 * Redraws param[664] from the row matched by param[41] and param[100], unless param[664] already
 * holds 1811.
 */
namespace SubLotteryMap {
	public class h_jap_ykk_hukugou_group_d_settings2_jitan : MasterClass {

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
				param[41],
				param[100]
			};

			i = IndexOf(keys, lotteryMapKeys);

			if (i == -1) return "";

			// The key lookup runs first, so an unmatched key also leaves the current param[664] in
			// place.
			if(param[664] == 1811) return ""; //限定統率花火なし

			//重み
			w = lotteryWeightMap [i];

			//抽選
			idx = LotteryManager.GetLotteryResultIdx(w);

			//統率花火の設定を決める
			param[664] = values[0][idx];

			return "";
		}
	}
}
