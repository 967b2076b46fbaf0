/*
 * Looks up param[60] alone and draws only if param[25], param[131], param[19] and param[121] are
 * 49, 1124, 285 and 1067. The chosen column of values rows 0 to 2 then goes to param[149],
 * param[157] and param[165]. The code is identical to the jap low variant.
 */
using SubLotteryMap;

namespace SubLotteryMap
{
	public class s_zug_atari_single_tujo_db01_jap_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
				return "";

			int[] key = new int[]
			{
				param[60]	
			};

			int index = IndexOf(keys, key);
			if (index == -1)
				return "";

			if (param[25] != 49 || param[131] != 1124 || param[19] != 285 || param[121] != 1067)
				return "";

			int[] lotteryWeight = lotteryWeightMap[index];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

			param[149] = values[0][result];
			param[157] = values[1][result];
			param[165] = values[2][result];
			return "";
		}
	}
}
