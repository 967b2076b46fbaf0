/*
 * Replaces param[117] with a weighted draw from the row keyed on param[1], param[19] and the
 * current param[117]. An unmatched key leaves it as it is.
 */
using System;

namespace SubLotteryMap {
	public class s_jap_horyuu_8_nyuusyou_lot_kaku_atari_horyuu_count_low : MasterClass {
		
		private Int32 [][] lotteryWeightMap;
		private Int32 [][] keys;
		private Int32 [][] values;              
		public override string Lottery(Int32 [] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			Int32[] key = new[] { param[1], param[19], param[117]};

			Int32 idx = IndexOf(keys,key);
			if (idx == -1){ return ""; }
			Int32[] map = lotteryWeightMap[idx];
			Int32 resultIdx = LotteryManager.GetLotteryResultIdx(map);

			param[117] = values[0][resultIdx];

			return "";
		}
	}
}
