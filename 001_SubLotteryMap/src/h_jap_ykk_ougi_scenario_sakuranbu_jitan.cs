/*
 * Sets param[692] from values[0] using the index that LotteryManager draws from the weight row
 * matched by (param[2], param[661]). The gate and the lookup both return "" without writing
 * anything.
 */
namespace SubLotteryMap{
	public class h_jap_ykk_ougi_scenario_sakuranbu_jitan : MasterClass{
		int[][] lotteryWeightMap;
		int[][] keys;
		int[][] values;
		public override string Lottery(int[] param){
			if(SubLotteryDataManager.NoExecute){
				return "";
			}
			int[] key ={param[2],param[661]};
			var keyIdx = IndexOf(keys,key);
			if(keyIdx == -1){
				return "";
			}
			var weights = lotteryWeightMap[keyIdx];
			var resultIdx = LotteryManager.GetLotteryResultIdx(weights);
			// Only the first row of values is read, so the drawn index must fall inside values[0].
			param[692] = values[0][resultIdx];
			return "";
		}
	}
}
