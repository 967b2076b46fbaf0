/*
 * Writes param[500], param[530], param[532] and param[534] from one weighted column. param[30]
 * must be 296 or 297, which picks table pair 1 or 2. A six-element key starting with param[30]
 * then picks the weight row. Anything else returns with nothing written.
 */
using System;

namespace SubLotteryMap {
	public class s_jap_horyuu_nowkwk_final_effect_without_premium_gyogun_high : MasterClass {
		
		private Int32 [][] lotteryWeightMap1;
		private Int32 [][] lotteryWeightMap2;
		private Int32 [][] keys1;
		private Int32 [][] keys2;
		private Int32 [][] values;              
		public override string Lottery(Int32 [] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			Int32[] key = new[] { param[30], param[397], param[121], param[498], param[1], param[82]};

			Int32 [][] lotMap;
			Int32 [][] keyMap;
			switch (param[30]) {
				case 296: lotMap = lotteryWeightMap1; keyMap = keys1; break;
				case 297: lotMap = lotteryWeightMap2; keyMap = keys2; break;
				default:
					return "";
			}

			Int32 idx = IndexOf(keyMap,key);
			if (idx == -1){ return ""; }
			Int32[] map = lotMap[idx];
			Int32 resultIdx = LotteryManager.GetLotteryResultIdx(map);

			// All four outputs read column resultIdx, so each of the four values rows must cover
			// every index the draw can return.
			param[500] = values[0][resultIdx];
			param[530] = values[1][resultIdx];
			param[532] = values[2][resultIdx];
			param[534] = values[3][resultIdx];

			return "";
		}
	}
}
