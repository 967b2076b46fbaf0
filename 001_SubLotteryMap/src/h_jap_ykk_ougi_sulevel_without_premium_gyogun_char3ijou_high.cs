/*
 * Picks one of four table pairs by param[671] and matches (671, 634, 745, 2, 83). It redraws
 * param[696] unless param[641] is 1763 or param[692] is 1906.
 */
namespace SubLotteryMap{
	public class h_jap_ykk_ougi_sulevel_without_premium_gyogun_char3ijou_high : MasterClass{
		int[][] lotteryWeightMap1;
		int[][] lotteryWeightMap2;
		int[][] lotteryWeightMap3;
		int[][] lotteryWeightMap4;
		int[][] keys1;
		int[][] keys2;
		int[][] keys3;
		int[][] keys4;
		int[][] values;
		public override string Lottery(int[] param){
			if(SubLotteryDataManager.NoExecute){
				return "";
			}
			int[] key ={param[671],param[634],param[745],param[2],param[83]};
			int[][] lwm,keys;
			// 1828–1831 map in order to tables 1–4, so param[671]=1830 uses
			// lotteryWeightMap3/keys3. Any other value returns "".
			switch(param[671]){
				case 1828:
					lwm = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1829:
					lwm = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1830:
					lwm = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1831:
					lwm = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}
			var keyIdx = IndexOf(keys,key);
			if(keyIdx == -1){
				return "";
			}
			// Either condition stops the write even after a key match, leaving param[696]
			// unchanged.
			if(param[641] == 1763 || param[692] == 1906){
				return "";
			}
			var weights = lwm[keyIdx];
			var resultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[696] = values[0][resultIdx];
			return "";
		}
	}
}
