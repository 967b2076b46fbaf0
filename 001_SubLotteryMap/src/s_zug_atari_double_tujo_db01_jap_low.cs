/*
 * Same gate and outputs as s_zug_atari_double_tujo_db01_jap_high. A key of param[60] and four
 * fixed checks precede a draw that fills param[149], param[157] and param[165] from one column.
 */
namespace SubLotteryMap
{
	public class s_zug_atari_double_tujo_db01_jap_low : MasterClass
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
			// The key is looked up before the checks run, but nothing is written unless both the
			// lookup and all checks succeed.
			int[] key = new int[1] { param[60] };
			int index = IndexOf(keys, key);
			if (index == -1)
			{
				return "";
			}
			if (param[25] != 49 || param[131] != 1126 || param[19] != 285 || param[121] != 1067)
			{
				return "";
			}
			int[] weights = lotteryWeightMap[index];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[149] = values[0][lotteryResultIdx];
			param[157] = values[1][lotteryResultIdx];
			param[165] = values[2][lotteryResultIdx];
			return "";
		}
	}
}
