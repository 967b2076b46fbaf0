/*
 * Writes four results from one weighted draw. IndexOf matches on param[56] alone. The draw then
 * goes ahead only when param[25], param[127], param[19] and param[121] are exactly 49, 1125, 286
 * and 1067. The drawn column of values rows 0 to 3 goes to param[145], param[153], param[161] and
 * param[355].
 */
using SubLotteryMap;

namespace SubLotteryMap
{
	public class s_zug_atari_single_kaku_db01_com : MasterClass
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

			if (param[25] != 49 || param[127] != 1125 || param[19] != 286 || param[121] != 1067)
				return "";

			int[] lotteryWeight = lotteryWeightMap[index];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

			param[145] = values[0][result];
			param[153] = values[1][result];
			param[161] = values[2][result];
			param[355] = values[3][result];
			return "";
		}
	}
}
