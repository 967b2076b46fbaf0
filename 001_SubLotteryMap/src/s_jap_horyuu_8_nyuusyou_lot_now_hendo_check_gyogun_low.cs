/*
 * Redraws param[106], param[108] and param[110] together from one weighted column. param[106] must
 * be 1043 or 1044, which picks table pair 1 or 2. Joined by param[111], param[634], param[1] and
 * param[83], it forms the row key. Any other selector, or an unmatched key, writes nothing.
 */
using System;

namespace SubLotteryMap {
	public class s_jap_horyuu_8_nyuusyou_lot_now_hendo_check_gyogun_low : MasterClass {
		
		private Int32 [][] lotteryWeightMap1;
		private Int32 [][] lotteryWeightMap2;
		private Int32 [][] keys1;
		private Int32 [][] keys2;
		private Int32 [][] values;              
		public override string Lottery(Int32 [] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			Int32[] key = new[] { param[106], param[111], param[634], param[1], param[83]};

			Int32 [][] lotMap;
			Int32 [][] keyMap;
			switch (param[106]) {
				case 1043: lotMap = lotteryWeightMap1; keyMap = keys1; break;
				case 1044: lotMap = lotteryWeightMap2; keyMap = keys2; break;
				default:
					return "";
			}

			Int32 idx = IndexOf(keyMap,key);
			if (idx == -1){ return ""; }
			Int32[] map = lotMap[idx];
			Int32 resultIdx = LotteryManager.GetLotteryResultIdx(map);

			// param[106] is overwritten too. If it leaves 1043/1044, a repeat call returns early.
			param[106] = values[0][resultIdx];
			param[108] = values[1][resultIdx];
			param[110] = values[2][resultIdx];
			return "";
		}
	}
}
