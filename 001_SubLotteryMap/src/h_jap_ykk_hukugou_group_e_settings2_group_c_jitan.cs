/*
 * Draws param[648] from the row keyed by param[653] when the gate below allows it.
 */
namespace SubLotteryMap {
	public class h_jap_ykk_hukugou_group_e_settings2_group_c_jitan : MasterClass {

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
				param[653]
			};

			i = IndexOf(keys, lotteryMapKeys);

			if(i == -1) return "";

			// Proceeds only if param[663] is 1810, param[126] is 1070, 1077 or 1084, or param[750]
			// is 2054, and in each case param[658] is not 1802.
			if((param[663] != 1810 && param[126] != 1070 && param[126] != 1077 && param[126] != 1084 && param[750] != 2054) || //今回のプレミアム抽選の結果がガチエの場合 or 前回のプレミアム抽選の結果がガチエでプレミアム１回限定の場合
				 param[658] == 1802) return ""; //リーチで敗北の場合

			//重み
			w = lotteryWeightMap [i];

			//抽選
			idx = LotteryManager.GetLotteryResultIdx(w);

			//ガチエ無の出現優遇度の組み合わせを決める
			param[648] = values[0][idx];

			return "";
		}
	}
}
