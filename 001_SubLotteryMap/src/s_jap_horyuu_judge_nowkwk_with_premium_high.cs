/*
 * Redraws param[498] from the row keyed on its current value plus param[1] and param[399].
 */
using System;

namespace SubLotteryMap {
	public class s_jap_horyuu_judge_nowkwk_with_premium_high : MasterClass {
		
		private Int32 [][] lotteryWeightMap;
		private Int32 [][] keys;
		private Int32 [][] values;              
		public override string Lottery(Int32 [] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			Int32[] key = new[] { param[498], param[1], param[399]};

			Int32 idx = IndexOf(keys,key);
			if (idx == -1){ return ""; }
			// When param[121] is 1067 there is no draw. This check runs after the lookup, and
			// either early return leaves param untouched.
			if (param[121] == 1067) {
				return "";
			}
			Int32[] map = lotteryWeightMap[idx];
			Int32 resultIdx = LotteryManager.GetLotteryResultIdx(map);

			param[498] = values[0][resultIdx];
			return "";
		}
	}
}
