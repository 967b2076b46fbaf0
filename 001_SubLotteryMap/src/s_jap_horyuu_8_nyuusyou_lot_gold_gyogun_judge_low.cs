/*
 * Draws a weighted value for param[118] from the row matched by param[106], param[1] and
 * param[117]. An unmatched key returns with param unchanged.
 */
using System;

namespace SubLotteryMap {
	public class s_jap_horyuu_8_nyuusyou_lot_gold_gyogun_judge_low : MasterClass {
		
		private Int32 [][] lotteryWeightMap;
		private Int32 [][] keys;
		private Int32 [][] values;              
		public override string Lottery(Int32 [] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			Int32[] key = new[] { param[106], param[1], param[117]};

			Int32 idx = IndexOf(keys,key);
			if (idx == -1){ return ""; }
			Int32[] map = lotteryWeightMap[idx];
			Int32 resultIdx = LotteryManager.GetLotteryResultIdx(map);

			param[118] = values[0][resultIdx];

			return "";
		}
	}
}
