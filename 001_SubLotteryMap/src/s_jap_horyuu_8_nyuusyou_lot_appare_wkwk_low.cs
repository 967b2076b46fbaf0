/*
 * Draws one weighted column and writes it to param[106], param[108], param[110] and param[111].
 * param[102] values 1032 through 1039 map in order to weight/key table pairs 1 through 8. A
 * six-element key then finds the row to draw from. Any other selector, or an unmatched key,
 * returns with param unchanged.
 */
using System;

namespace SubLotteryMap {
	public class s_jap_horyuu_8_nyuusyou_lot_appare_wkwk_low : MasterClass {
		
		private Int32 [][] lotteryWeightMap1;
		private Int32 [][] lotteryWeightMap2;
		private Int32 [][] lotteryWeightMap3;
		private Int32 [][] lotteryWeightMap4;
		private Int32 [][] lotteryWeightMap5;
		private Int32 [][] lotteryWeightMap6;
		private Int32 [][] lotteryWeightMap7;
		private Int32 [][] lotteryWeightMap8;
		private Int32 [][] keys1;
		private Int32 [][] keys2;
		private Int32 [][] keys3;
		private Int32 [][] keys4;
		private Int32 [][] keys5;
		private Int32 [][] keys6;
		private Int32 [][] keys7;
		private Int32 [][] keys8;
		private Int32 [][] values;               
		public override string Lottery(Int32 [] param) {
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			// param[108], param[110] and param[111] go into the key before the writes below
			// replace them, so the lookup uses their values from before this draw.
			Int32[] key = new[] { param[102], param[111], param[108], param[110], param[1], param[82]};

			Int32 [][] lotMap;
			Int32 [][] keyMap;
			switch (param[102]) {
				case 1032: lotMap = lotteryWeightMap1; keyMap = keys1; break;
				case 1033: lotMap = lotteryWeightMap2; keyMap = keys2; break;
				case 1034: lotMap = lotteryWeightMap3; keyMap = keys3; break;
				case 1035: lotMap = lotteryWeightMap4; keyMap = keys4; break;
				case 1036: lotMap = lotteryWeightMap5; keyMap = keys5; break;
				case 1037: lotMap = lotteryWeightMap6; keyMap = keys6; break;
				case 1038: lotMap = lotteryWeightMap7; keyMap = keys7; break;
				case 1039: lotMap = lotteryWeightMap8; keyMap = keys8; break;
				default:
					return "";
			}

			Int32 idx = IndexOf(keyMap,key);
			if (idx == -1){ return ""; }
			Int32[] map = lotMap[idx];
			Int32 resultIdx = LotteryManager.GetLotteryResultIdx(map);

			// All four outputs share the column resultIdx and are written even when zero. values
			// therefore needs four rows, each covering every index the draw can return.
			param[106] = values[0][resultIdx];
			param[108] = values[1][resultIdx];
			param[110] = values[2][resultIdx];
			param[111] = values[3][resultIdx];

			return "";
		}
	}
}
