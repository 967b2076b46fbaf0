/*
 * Finds the row for (param[25], param[19], param[121], param[60]) in one key table and draws an
 * index from the weight row at the same position. It then copies values[0] at that index into
 * param[131]. A missing key or the no-execute flag leaves param unchanged.
 */
using SubLotteryMap;

namespace SubLotteryMap
{
	public class s_zug_atari_reachline_tujo_db01_jap_com : MasterClass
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
