/*
 * Redraws param[563] and may also overwrite param[542] and param[562]. param[102] picks one of
 * four table pairs. A four-element key, which holds the current param[542] and param[563], finds
 * the weight row. Unmatched selectors or keys return with nothing written.
 */
using System;

namespace SubLotteryMap {
	public class s_jap_hanabirazone_tyousei_high : MasterClass {
		
		private Int32 [][] lotteryWeightMap1;
		private Int32 [][] lotteryWeightMap2;
		private Int32 [][] lotteryWeightMap3;
		private Int32 [][] lotteryWeightMap4;
		private Int32 [][] keys1;
		private Int32 [][] keys2;
		private Int32 [][] keys3;
		private Int32 [][] keys4;
		private Int32 [][] values;               
		public override string Lottery(Int32 [] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			Int32[] key = new[] { param[102], param[794], param[542], param[563]};

			Int32 [][] lotMap;
			Int32 [][] keyMap;
			switch (param[102]) {
				case 1032: lotMap = lotteryWeightMap1; keyMap = keys1; break;
				case 1033: lotMap = lotteryWeightMap2; keyMap = keys2; break;
				case 1034: lotMap = lotteryWeightMap3; keyMap = keys3; break;
				case 1035: lotMap = lotteryWeightMap4; keyMap = keys4; break;
				default:
					return "";
			}

			Int32 idx = IndexOf(keyMap,key);
			if (idx == -1){ return ""; }
			Int32[] map = lotMap[idx];
			Int32 resultIdx = LotteryManager.GetLotteryResultIdx(map);

			param[563] = values[0][resultIdx];
			// A zero in values[1] or values[2] means keep the old value, so these two outputs are
			// never set to zero here.
			if (values[1][resultIdx] != 0) {
				param[542] = values[1][resultIdx];
			}
			if (values[2][resultIdx] != 0) {
				param[562] = values[2][resultIdx];
			}

			return "";
		}
	}
}
