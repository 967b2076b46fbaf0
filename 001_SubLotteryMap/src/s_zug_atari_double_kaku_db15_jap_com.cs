/*
 * Combines the shifted indices of s_zug_atari_double_kaku_db01_jap_com with the param[25] value 69
 * of s_zug_atari_double_kaku_db15_com. It uses key param[60] and writes param[149], param[157],
 * param[165] and param[359].
 */
namespace SubLotteryMap
{
	public class s_zug_atari_double_kaku_db15_jap_com : MasterClass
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
			int[] key = new int[1] { param[60] };
			int index = IndexOf(keys, key);
			if (index == -1)
			{
				return "";
			}
			// All four checks must hold, and param must hold at least 360 entries since param[359]
			// is written.
			if (param[25] != 69 || param[131] != 1126 || param[19] != 286 || param[121] != 1067)
			{
				return "";
			}
			int[] weights = lotteryWeightMap[index];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[149] = values[0][lotteryResultIdx];
			param[157] = values[1][lotteryResultIdx];
			param[165] = values[2][lotteryResultIdx];
			param[359] = values[3][lotteryResultIdx];
			return "";
		}
	}
}
