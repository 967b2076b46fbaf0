/*
 * Keys on param[60] only. It goes ahead only when param[25], param[131], param[19] and param[121]
 * are 69, 1124, 285 and 1067. One draw then sets param[149], param[157] and param[165] from the
 * same column of values rows 0 to 2.
 */
using SubLotteryMap;

namespace SubLotteryMap
{
	public class s_zug_atari_single_tujo_db15_jap_high : MasterClass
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

			if (param[25] != 69 || param[131] != 1124 || param[19] != 285 || param[121] != 1067)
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
