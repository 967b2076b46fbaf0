/*
 * Redraws param[106], param[108] and param[110] from one column of the row keyed on param[111],
 * param[112], param[1] and the current param[106]. All three are written together, zeros included.
 * An unmatched key returns early.
 */
using System;

namespace SubLotteryMap {
	public class s_jap_horyuu_8_nyuusyou_lot_sashikae_low : MasterClass {
		
		private Int32 [][] lotteryWeightMap;
		private Int32 [][] keys;
		private Int32 [][] values;              
		public override string Lottery(Int32 [] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			Int32[] key = new[] { param[111], param[112], param[1], param[106]};

			Int32 idx = IndexOf(keys,key);
			if (idx == -1){ return ""; }
			Int32[] map = lotteryWeightMap[idx];
			Int32 resultIdx = LotteryManager.GetLotteryResultIdx(map);

			param[106] = values[0][resultIdx];
			param[108] = values[1][resultIdx];
			param[110] = values[2][resultIdx];
			return "";
		}
	}
}
