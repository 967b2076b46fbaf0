/*
 * Same as s_zug_atari_double_kaku_db01_com except that param[25] must be 69 instead of 49. It is
 * keyed on param[56] and writes param[145], param[153], param[161] and param[355].
 */
namespace SubLotteryMap
{
	public class s_zug_atari_double_kaku_db15_com : MasterClass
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
			// 69 is one past the last param[25] case handled by
			// s_zug_atari_double_kaku_db02_14_com, so the two classes never accept the same
			// param[25].
			if (param[25] != 69 || param[127] != 1126 || param[19] != 286 || param[121] != 1067)
			{
				return "";
			}
			int[] weights = lotteryWeightMap[index];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[145] = values[0][lotteryResultIdx];
			param[153] = values[1][lotteryResultIdx];
			param[161] = values[2][lotteryResultIdx];
			param[355] = values[3][lotteryResultIdx];
			return "";
		}
	}
}
