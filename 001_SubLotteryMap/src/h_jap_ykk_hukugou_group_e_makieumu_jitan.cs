/*
 * Uses param[665], the slot the nomakiezone, on_makiezone and with_premium classes write, as the
 * key and stores the drawn values[0] entry in param[795].
 */
namespace SubLotteryMap {
	public class h_jap_ykk_hukugou_group_e_makieumu_jitan : MasterClass {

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
				param[665]
			};

			i = IndexOf(keys, lotteryMapKeys);

			// An unmatched param[665] leaves param[795] unchanged.
			if(i == -1) return "";

			//重み
			w = lotteryWeightMap [i];

			//抽選
			idx = LotteryManager.GetLotteryResultIdx(w);

			//ガチエ無の保証回数の組み合わせを決める
			param[795] = values[0][idx];

			return "";
		}
	}
}
