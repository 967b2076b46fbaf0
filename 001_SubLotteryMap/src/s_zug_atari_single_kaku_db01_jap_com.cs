/*
 * Matches param[60] alone in the key table. It draws only if param[25], param[131], param[19] and
 * param[121] equal 49, 1125, 286 and 1067. The drawn column of values rows 0 to 3 is then copied
 * into param[149], param[157], param[165] and param[359].
 */
using SubLotteryMap;

namespace SubLotteryMap
{
	public class s_zug_atari_single_kaku_db01_jap_com : MasterClass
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

			if (param[25] != 49 || param[131] != 1125 || param[19] != 286 || param[121] != 1067)
				return "";

			int[] lotteryWeight = lotteryWeightMap[index];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

			param[149] = values[0][result];
			param[157] = values[1][result];
			param[165] = values[2][result];
			param[359] = values[3][result];
			return "";
		}
	}
}
