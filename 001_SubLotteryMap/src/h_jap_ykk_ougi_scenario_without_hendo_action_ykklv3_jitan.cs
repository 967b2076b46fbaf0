/*
 * Matches seven params in the table pair chosen by param[634] and writes the value drawn from
 * values[0] into param[692]. param[49]=300 blocks the write.
 */
namespace SubLotteryMap{
	public class h_jap_ykk_ougi_scenario_without_hendo_action_ykklv3_jitan : MasterClass{
		int[][] lotteryWeightMap1;
		int[][] lotteryWeightMap2;
		int[][] keys1;
		int[][] keys2;
		int[][] values;
		public override string Lottery(int[] param){
			if(SubLotteryDataManager.NoExecute){
				return "";
			}
			int[] key ={param[634],param[662],param[663],param[664],param[2],param[1350],param[83]};
			int[][] lwm,keys;
			// 1537 selects lotteryWeightMap1/keys1 and 1538 selects lotteryWeightMap2/keys2.
			switch(param[634]){
				case 1537:
					lwm = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1538:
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
			// Checked after the key lookup, so both the key match and this test must succeed for
			// param to change.
			if(param[49] == 300){
				return "";
			}
			var weights = lwm[keyIdx];
			var resultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[692] = values[0][resultIdx];
			return "";
		}
	}
}
