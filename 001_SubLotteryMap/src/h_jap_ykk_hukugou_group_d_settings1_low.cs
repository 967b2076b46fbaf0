/*
 * Draws param[664] from the table row keyed by the constant 0, so the row never depends on param,
 * and gates the draw on three other parameters.
 */
namespace SubLotteryMap {
	public class h_jap_ykk_hukugou_group_d_settings1_low : MasterClass {

		int[][] lotteryWeightMap;
		int[][] keys;
		int[][] values;

		public override string Lottery(int[] param) {

			if (SubLotteryDataManager.NoExecute) return "";

			int[] lotteryMapKeys;
			int i; 
			int[] w;
			int idx;

			lotteryMapKeys = new int[] { 0 }; //なし

			i = IndexOf(keys, lotteryMapKeys);

			if (i == -1) return "";

			// Proceeds when any one holds: param[672] is 1833 or 1834, param[122] is 1100, or
			// param[647] is 1778.
			if(param[672] != 1833 && param[672] != 1834 &&
					param[122] != 1100 && 
					param[647] != 1778) return "";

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
