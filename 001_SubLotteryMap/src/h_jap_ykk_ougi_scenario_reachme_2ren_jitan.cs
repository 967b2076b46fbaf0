/*
 * Redraws param[692] when four params (661, 2, 692, 83) match a row of keys and param[1362] is one
 * of six listed codes. The output is written into param, and every path returns an empty string.
 */
namespace SubLotteryMap{
	public class h_jap_ykk_ougi_scenario_reachme_2ren_jitan : MasterClass{
		int[][] lotteryWeightMap;
		int[][] keys;
		int[][] values;
		public override string Lottery(int[] param){
			if(SubLotteryDataManager.NoExecute){
				return "";
			}
			int[] key ={param[661],param[2],param[692],param[83]};
			var keyIdx = IndexOf(keys,key);
			if(keyIdx == -1){
				return "";
			}
			// param[692] is both a key element and the output, so its current value chooses the
			// weight row that replaces it.
			if(param[1362] != 3244 && param[1362] != 3245 && param[1362] != 3246 && param[1362] != 3248 && param[1362] != 3249 && param[1362] != 3250){
				return "";
			}
			var weights = lotteryWeightMap[keyIdx];
			var resultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[692] = values[0][resultIdx];
			return "";
		}
	}
}
