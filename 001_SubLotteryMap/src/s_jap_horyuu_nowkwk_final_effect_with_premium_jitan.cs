/*
 * Draws one column and writes it to param[500], param[530], param[532] and param[534]. The column
 * comes from the row keyed on param[498], param[1] and param[82].
 */
using System;

namespace SubLotteryMap {
	public class s_jap_horyuu_nowkwk_final_effect_with_premium_jitan : MasterClass {
		
		private Int32 [][] lotteryWeightMap;
		private Int32 [][] keys;
		private Int32 [][] values;              
		public override string Lottery(Int32 [] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			Int32[] key = new[] { param[498], param[1], param[82]};

			Int32 idx = IndexOf(keys,key);
			if (idx == -1){ return ""; }
			// A param[121] of 1067 skips the draw after the key is found, so all four outputs keep
			// their values.
			if (param[121] == 1067) {
				return "";
			}
			Int32[] map = lotteryWeightMap[idx];
			Int32 resultIdx = LotteryManager.GetLotteryResultIdx(map);

			param[500] = values[0][resultIdx];
			param[530] = values[1][resultIdx];
			param[532] = values[2][resultIdx];
			param[534] = values[3][resultIdx];

			return "";
		}
	}
}
