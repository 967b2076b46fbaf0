/*
 * Redraws param[692] from the weight row whose key matches params 661, 2, 692 and 83, gated on
 * param[1362] being 3244–3246 or 3248–3250. The output is written into param, and every path
 * returns "".
 */
namespace SubLotteryMap{
	public class h_jap_ykk_ougi_scenario_reachme_2ren_low : MasterClass{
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
			if(param[1362] != 3244 && param[1362] != 3245 && param[1362] != 3246 && param[1362] != 3248 && param[1362] != 3249 && param[1362] != 3250){
				return "";
			}
			// keyIdx serves as a row index into lotteryWeightMap, so that table's rows must line
			// up with the rows of keys.
			var weights = lotteryWeightMap[keyIdx];
			var resultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[692] = values[0][resultIdx];
			return "";
		}
	}
}
