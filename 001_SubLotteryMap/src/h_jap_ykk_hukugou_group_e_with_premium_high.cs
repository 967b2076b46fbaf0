/*
 * Keyed by param[653] and param[648], which the settings2_group_c classes write, one draw picks a
 * column whose values rows 0, 1 and 2 go to param[665], param[663] and param[750].
 */
namespace SubLotteryMap {
	public class h_jap_ykk_hukugou_group_e_with_premium_high : MasterClass {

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
				param[653],
				param[648]
			};

			i = IndexOf(keys, lotteryMapKeys);

			if(i == -1) return "";

			//重み
			w = lotteryWeightMap [i];

			//抽選
			idx = LotteryManager.GetLotteryResultIdx(w);

			//ガチエリアの組み合わせを決める
			param[665] = values[0][idx];
			// All three slots read the same idx column.
			param[663] = values[1][idx]; //プレミアムを削る
			param[750] = values[2][idx]; //次回以降の出現優遇度を削る

			return "";
		}
	}
}
