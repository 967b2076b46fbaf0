/*
 * Picks a weighted result for the row matching param[664] and stores the chosen values[0] entry in
 * param[794]; every path returns an empty string.
 */
namespace SubLotteryMap {
	public class h_jap_ykk_hukugou_group_d_hanabiraumu_low : MasterClass {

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
				param[664]
			};

			i = IndexOf(keys, lotteryMapKeys);

			// An unmatched key leaves param[794] unchanged.
			if (i == -1) return "";

			//重み
			w = lotteryWeightMap [i];

			//抽選
			idx = LotteryManager.GetLotteryResultIdx(w);

			//統率花火の設定(高確)の組み合わせを決める
			param[794] = values[0][idx];

			return "";
		}
	}
}
