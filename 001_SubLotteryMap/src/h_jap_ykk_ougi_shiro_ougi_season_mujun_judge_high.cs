/*
 * Matches (param[2], param[22], param[696]) against keys and writes the drawn entry of values[0]
 * into param[697]. It reads param[696] but never changes it.
 */
namespace SubLotteryMap{
	public class h_jap_ykk_ougi_shiro_ougi_season_mujun_judge_high : MasterClass{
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
