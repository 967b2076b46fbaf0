/*
 * Chooses a table pair by param[643], matches (643, 641, 2, 83), and writes the drawn value into
 * param[696]. The write is skipped when param[692] is 1906.
 */
namespace SubLotteryMap{
	public class h_jap_ykk_ougi_sulevel_with_premium_high : MasterClass{
		int[][] lotteryWeightMap1;
		int[][] lotteryWeightMap2;
		int[][] keys1;
		int[][] keys2;
		int[][] values;
		public override string Lottery(int[] param){
			if(SubLotteryDataManager.NoExecute){
				return "";
			}
			int[] key ={param[643],param[641],param[2],param[83]};
			int[][] lwm,keys;
			// 1564 selects lotteryWeightMap1/keys1 and 1565 selects lotteryWeightMap2/keys2. Any
			// other value returns "" before the lookup.
			switch(param[643]){
				case 1564:
					lwm = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1565:
					lwm = lotteryWeightMap2;
					keys = keys2;
					break;
				default:
					return "";
			}
			var keyIdx = IndexOf(keys,key);
			if(keyIdx == -1){
				return "";
			}
			// Checked only after a key match. When param[692] is 1906, param[696] keeps its value.
			if(param[692] == 1906){
				return "";
			}
			var weights = lwm[keyIdx];
			var resultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[696] = values[0][resultIdx];
			return "";
		}
	}
}
