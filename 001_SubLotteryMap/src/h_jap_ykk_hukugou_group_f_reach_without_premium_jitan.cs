namespace SubLotteryMap {
	public class h_jap_ykk_hukugou_group_f_reach_without_premium_jitan : MasterClass {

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
				param[654],
				param[649],
				param[660],
				param[20],
				param[49]
			};

			// param[100] picks the table pair: 1002 uses the first set and 1005 the second. Any
			// other value ends without changing param[666].
			switch(param[100]) {
				case 1005:
					weightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1002:
					weightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				default:
					return "";
			}

			i = IndexOf(keys, lotteryMapKeys);

			if (i == -1) return "";

			// param[49] is in the key, so a row holding 300 can match. Even then no draw is made
			// and param[666] is left unchanged.
			if( param[49] == 300) return ""; //加算モードだった場合

			//重み
			w = weightMap [i];

			//抽選
			idx = LotteryManager.GetLotteryResultIdx(w);

			//リーチ目の組み合わせを決める
			param[666] = values[0][idx];

			return "";
		}
	}
}
