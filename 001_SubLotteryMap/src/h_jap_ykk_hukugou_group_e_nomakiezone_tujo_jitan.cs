/*
 * Draws param[665] from one of two keyed tables chosen by param[100], using an eight-part key that
 * includes param[795], which the makieumu classes write. The draw also needs param[658] to be
 * 1803, 1798 or 1801.
 */
namespace SubLotteryMap {
	public class h_jap_ykk_hukugou_group_e_nomakiezone_tujo_jitan : MasterClass {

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
				param[100],
				param[661],
				param[653],
				param[648],
				param[660],
				param[795],
				param[49],
				param[630]
			};

			// 1002 selects the second table pair and 1005 the first; any other value returns
			// before the lookup.
			switch(param[100]) {
				case 1002:
					weightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1005:
					weightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				default:
					return "";
			}

			i = IndexOf(keys, lotteryMapKeys);

			if (i == -1) return "";

			if(param[658] != 1803 && param[658] != 1798 && param[658] != 1801) return "";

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
