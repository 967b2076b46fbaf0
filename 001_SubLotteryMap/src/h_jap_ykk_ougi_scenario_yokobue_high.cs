/*
 * Matches (param[2], param[632]) against keys and sets param[692] to values[0] at the index drawn
 * from the matching weight row. A miss returns "" with no change.
 */
namespace SubLotteryMap{
	public class h_jap_ykk_ougi_scenario_yokobue_high : MasterClass{
		int[][] lotteryWeightMap;
		int[][] keys;
		int[][] values;
		public override string Lottery(int[] param){
			if(SubLotteryDataManager.NoExecute){
				return "";
			}
			int[] key ={param[2],param[632]};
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
