/*
 * Picks one weighted outcome and writes it to param[563]. param[103] selects one of four
 * weight/key table pairs. A seven-element key of param values then finds the weight row in that
 * key table. An unrecognised selector or an unmatched key returns without writing.
 */
using System;

namespace SubLotteryMap {
	public class s_jap_hanabirazone_scenario_nogiji_nogyogun_low : MasterClass {
		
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
			Int32[] key = new[] { param[103],param[30],param[397],param[542],param[2],param[1],param[82]};


			Int32 [][] lotMap;
			Int32 [][] keyMap;
			switch (param[103]) {
				case 1032: lotMap = lotteryWeightMap1; keyMap = keys1; break;
				case 1033: lotMap = lotteryWeightMap2; keyMap = keys2; break;
				case 1034: lotMap = lotteryWeightMap3; keyMap = keys3; break;
				case 1040: lotMap = lotteryWeightMap4; keyMap = keys4; break;
				default:
					return "";
			}

			Int32 idx = IndexOf(keyMap,key);
			if (idx == -1){ return ""; }
			Int32[] map = lotMap[idx];
			// The returned index picks a column of values, so values[0] needs an entry at every
			// index the draw can return.
			Int32 resultIdx = LotteryManager.GetLotteryResultIdx(map);

			param[563] = values[0][resultIdx];

			return "";
		}
	}
}
