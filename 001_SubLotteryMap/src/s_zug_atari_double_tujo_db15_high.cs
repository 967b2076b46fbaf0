/*
 * Same as s_zug_atari_double_tujo_db01_high except that param[25] must be 69. It is keyed on
 * param[56] and writes param[145], param[153] and param[161].
 */
namespace SubLotteryMap
{
	public class s_zug_atari_double_tujo_db15_high : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] key = new int[1] { param[56] };
			int index = IndexOf(keys, key);
			if (index == -1)
			{
				return "";
			}
			// All four fixed values must match, and param[19] must be 285, not the 286 the kaku
			// db15 class requires.
			if (param[25] != 69 || param[127] != 1126 || param[19] != 285 || param[121] != 1067)
			{
				return "";
			}
			int[] weights = lotteryWeightMap[index];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[145] = values[0][lotteryResultIdx];
			param[153] = values[1][lotteryResultIdx];
			param[161] = values[2][lotteryResultIdx];
			return "";
		}
	}
}
