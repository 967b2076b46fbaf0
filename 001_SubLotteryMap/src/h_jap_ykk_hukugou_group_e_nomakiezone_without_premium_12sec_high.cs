/*
 * Draws param[665] from a table pair chosen by param[661], keyed on eight parameters including
 * param[795]. It skips the draw when param[658] is not 1803, 1798 or 1801, or when param[49] is
 * 300.
 */
namespace SubLotteryMap {
	public class h_jap_ykk_hukugou_group_e_nomakiezone_without_premium_12sec_high : MasterClass {

		int[][] lotteryWeightMap1;
		int[][] lotteryWeightMap2;
		int[][] keys1;
		int[][] keys2;
		int[][] values;
		
		public override string Lottery(int[] param) {

			if (SubLotteryDataManager.NoExecute) return "";

			int[] lotteryMapKeys;

			int[][] weightMap;
			int[][] keys;
			
			int i; 
			int[] w;
			int idx;

			lotteryMapKeys = new int[] {
				param[661],
				param[653],
				param[648],
				param[100],
				param[660],
				param[795],
				param[20],
				param[49]
			};

			// Only 1804 and 1805 go on to the lookup.
			switch(param[661]) {
				case 1804: //パターンB
					weightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1805: //パターンC
					weightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default:
					return "";
			}

			i = IndexOf(keys, lotteryMapKeys);

			if (i == -1) return "";

			// param[49] is part of the key, so a row matched with 300 is still found, but no draw
			// happens.
			if((param[658] != 1803 && param[658] != 1798 && param[658] != 1801) ||
				param[49] == 300) return ""; //加算モードだった場合

			//重み
			w = weightMap [i];

			//抽選
			idx = LotteryManager.GetLotteryResultIdx(w);

			//打ち出しリザルト変更演出の組み合わせを決める
			param[665] = values[0][idx];

			return "";
		}
	}
}
