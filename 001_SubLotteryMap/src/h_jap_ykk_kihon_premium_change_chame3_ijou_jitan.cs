/*
 * Chooses one of three key and weight table pairs by param[128] and matches a four-slot key built
 * from param against it. On a hit, it draws an index with LotteryManager.GetLotteryResultIdx. The
 * values at that index in five rows of values are written to param, and "" is returned in all
 * cases.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_kihon_premium_change_chame3_ijou_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] values;
		public override string Lottery(int[] param)
		{
			bool noExecute = SubLotteryDataManager.NoExecute;
			if (noExecute)
			{
				return "";
			}
			int[] key = new int[]
			{
				param[128],
				param[1368],
				param[2],
				param[122]
			};
			int[][] lotteryWeightMap;
			int[][] keys;
			switch (param[128])
			{
			case 1124:
				lotteryWeightMap = this.lotteryWeightMap1;
				keys = this.keys1;
				break;
			case 1125:
				lotteryWeightMap = this.lotteryWeightMap2;
				keys = this.keys2;
				break;
			case 1126:
				lotteryWeightMap = this.lotteryWeightMap3;
				keys = this.keys3;
				break;
			default:
				return "";
			}
			// Example: with param[128] = 1126, keys3 is searched; if its row 4 matches,
			// lotteryWeightMap3[4] supplies the weights.
			int index = this.IndexOf(keys, key);
			bool flag = index == -1;
			if (flag)
			{
				return "";
			}
			int[] weightArray = lotteryWeightMap[index];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weightArray);
			param[632] = this.values[0][lotteryResultIdx];
			param[633] = this.values[1][lotteryResultIdx];
			param[634] = this.values[2][lotteryResultIdx];
			param[635] = this.values[3][lotteryResultIdx];
			param[789] = this.values[4][lotteryResultIdx];
			return "";
		}
	}
}
