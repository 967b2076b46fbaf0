/*
 * Looks up the pair (param[2], param[661]) in keys and sets param[692] to the entry of values[0]
 * at the index drawn from the matching weight row. Any miss leaves param unchanged.
 */
namespace SubLotteryMap{
	public class h_jap_ykk_ougi_scenario_sakuranbu_high : MasterClass{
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
			param[692] = values[0][resultIdx];
			return "";
		}
	}
}
