/*
 * Has the same code as the db01 jap reach-line class. It looks up (param[25], param[19],
 * param[121], param[60]) in one key table and draws a column of values[0] by that row's weights.
 * The result goes to param[131]; if the key is not found, param is left alone.
 */
using SubLotteryMap;

namespace SubLotteryMap
{
	public class s_zug_atari_reachline_kaku_db15_jap_com : MasterClass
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
				param[25],
				param[19],
				param[121],
				param[60]	
			};

			int index = IndexOf(keys, key);
			if (index == -1)
				return "";

			int[] lotteryWeight = lotteryWeightMap[index];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

			param[131] = values[0][result];
			return "";
		}
	}
}
