/*
 * Draws a new param[111] from the row keyed on param[1] and the current param[111]. No draw
 * happens when param[106] is 1042 or when no row matches.
 */
using System;

namespace SubLotteryMap {
	public class s_jap_horyuu_8_nyuusyou_lot_horyuu8_yokoku_condition_low : MasterClass {
		
		private Int32 [][] lotteryWeightMap;
		private Int32 [][] keys;
		private Int32 [][] values;              
		public override string Lottery(Int32 [] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			Int32[] key = new[] { param[1], param[111]};
			Int32 idx = IndexOf(keys,key);
			if (idx == -1){ return ""; }
			if (param[106] == 1042) {
				return "";
			}


			Int32[] map = lotteryWeightMap[idx];
			Int32 resultIdx = LotteryManager.GetLotteryResultIdx(map);

			// This replaces the param[111] used in the key, so a later call may match a different
			// row.
			param[111] = values[0][resultIdx];

			return "";
		}
	}
}
