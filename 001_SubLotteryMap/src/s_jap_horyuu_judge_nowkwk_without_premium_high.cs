/*
 * Redraws param[498] from a weighted row. param[397] must be 1398 or 1399, which picks table pair
 * 1 or 2. A five-element key, holding param[121] and the current param[498], then picks the row.
 */
using System;

namespace SubLotteryMap {
	public class s_jap_horyuu_judge_nowkwk_without_premium_high : MasterClass {
		
		private Int32 [][] lotteryWeightMap1;
		private Int32 [][] lotteryWeightMap2;
		private Int32 [][] keys1;
		private Int32 [][] keys2;
		private Int32 [][] values;              
		public override string Lottery(Int32 [] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			// param[121] is matched as a key element here, so a draw happens only when some key
			// row carries its exact value.
			Int32[] key = new[] { param[397], param[121], param[498], param[1], param[399]};

			Int32 [][] lotMap;
			Int32 [][] keyMap;
			switch (param[397]) {
				case 1398: lotMap = lotteryWeightMap1; keyMap = keys1; break;
				case 1399: lotMap = lotteryWeightMap2; keyMap = keys2; break;
				default:
					return "";
			}

			Int32 idx = IndexOf(keyMap,key);
			if (idx == -1){ return ""; }
			Int32[] map = lotMap[idx];
			Int32 resultIdx = LotteryManager.GetLotteryResultIdx(map);

			param[498] = values[0][resultIdx];
			return "";
		}
	}
}
