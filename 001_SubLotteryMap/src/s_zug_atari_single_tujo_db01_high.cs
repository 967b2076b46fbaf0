/*
 * Keys on param[56] alone and draws only when param[25], param[127], param[19] and param[121]
 * equal 49, 1124, 285 and 1067. It writes the drawn column of values rows 0 to 2 to param[145],
 * param[153] and param[161]. The code matches the low variant, so only the tables tell them apart.
 */
using SubLotteryMap;

namespace SubLotteryMap
{
	public class s_zug_atari_single_tujo_db01_high : MasterClass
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
				param[56]	
			};

			int index = IndexOf(keys, key);
			if (index == -1)
				return "";

			if (param[25] != 49 || param[127] != 1124 || param[19] != 285 || param[121] != 1067)
				return "";

			int[] lotteryWeight = lotteryWeightMap[index];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

			param[145] = values[0][result];
			param[153] = values[1][result];
			param[161] = values[2][result];
			return "";
		}
	}
}
