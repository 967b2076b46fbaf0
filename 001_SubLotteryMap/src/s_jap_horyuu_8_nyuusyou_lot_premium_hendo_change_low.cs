/*
 * Draws a value for param[112] from the row keyed on param[111], param[106], param[1] and
 * param[121]. An unmatched key returns with param unchanged.
 */
using System;

namespace SubLotteryMap {
	public class s_jap_horyuu_8_nyuusyou_lot_premium_hendo_change_low : MasterClass {
		
		private Int32 [][] lotteryWeightMap;
		private Int32 [][] keys;
		private Int32 [][] values;              
		public override string Lottery(Int32 [] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			Int32[] key = new[] { param[111], param[106], param[1], param[121]};
			Int32 idx = IndexOf(keys,key);
			if (idx == -1){ return ""; }

			Int32[] map = lotteryWeightMap[idx];
			Int32 resultIdx = LotteryManager.GetLotteryResultIdx(map);

			// A drawn zero leaves param[112] at its prior value.
			if (values[0][resultIdx] != 0 ) {
				param[112] = values[0][resultIdx];
			}
			return "";
		}
	}
}
