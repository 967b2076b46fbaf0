/*
 * Redraws param[696] when (param[696], param[20], param[632]) matches keys and param[636] is 1756,
 * 1541 or 1542. param[696] is both a key element and the output.
 */
namespace SubLotteryMap{
	public class h_jap_ykk_ougi_sp_aranami_high : MasterClass{
		int[][] lotteryWeightMap;
		int[][] keys;
		int[][] values;
		public override string Lottery(int[] param){
			if(SubLotteryDataManager.NoExecute){
				return "";
			}
			int[] key ={param[696],param[20],param[632]};
			var keyIdx = IndexOf(keys,key);
			if(keyIdx == -1){
				return "";
			}
			// Passes only for these three param[636] codes. Any other value returns after the
			// lookup without writing.
			if(param[636] != 1756 && param[636] != 1541 && param[636] != 1542){
				return "";
			}
			var weights = lotteryWeightMap[keyIdx];
			var resultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[696] = values[0][resultIdx];
			return "";
		}
	}
}
