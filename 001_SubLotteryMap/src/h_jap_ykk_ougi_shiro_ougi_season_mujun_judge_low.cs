/*
 * Looks up (param[2], param[22], param[696]) and sets param[697] from values[0] at the index
 * LotteryManager returns for the matching weight row.
 */
namespace SubLotteryMap{
	public class h_jap_ykk_ougi_shiro_ougi_season_mujun_judge_low : MasterClass{
		int[][] lotteryWeightMap;
		int[][] keys;
		int[][] values;
		public override string Lottery(int[] param){
			if(SubLotteryDataManager.NoExecute){
				return "";
			}
			int[] key ={param[2],param[22],param[696]};
			var keyIdx = IndexOf(keys,key);
			if(keyIdx == -1){
				return "";
			}
			var weights = lotteryWeightMap[keyIdx];
			var resultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[697] = values[0][resultIdx];
			return "";
		}
	}
}
