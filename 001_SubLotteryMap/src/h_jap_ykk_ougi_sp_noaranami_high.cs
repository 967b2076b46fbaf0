/*
 * Redraws param[696] from the weight row matched by (param[696], param[636], param[20],
 * param[632]). param[636] is matched in the key rather than gated.
 */
namespace SubLotteryMap{
	public class h_jap_ykk_ougi_sp_noaranami_high : MasterClass{
		int[][] lotteryWeightMap;
		int[][] keys;
		int[][] values;
		public override string Lottery(int[] param){
			if(SubLotteryDataManager.NoExecute){
				return "";
			}
			int[] key ={param[696],param[636],param[20],param[632]};
			var keyIdx = IndexOf(keys,key);
			if(keyIdx == -1){
				return "";
			}
			var weights = lotteryWeightMap[keyIdx];
			var resultIdx = LotteryManager.GetLotteryResultIdx(weights);
			// Overwrites one of the key's own inputs, so its previous value is lost.
			param[696] = values[0][resultIdx];
			return "";
		}
	}
}
