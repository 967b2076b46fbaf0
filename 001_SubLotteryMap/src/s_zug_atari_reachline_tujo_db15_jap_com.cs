/*
 * Has the same code as the tujo db01 jap reach-line class. The key (param[25], param[19],
 * param[121], param[60]) picks a weight row, the draw picks a column of values[0], and that value
 * goes to param[131]. A missing key writes nothing.
 */
using SubLotteryMap;

namespace SubLotteryMap
{
	public class s_zug_atari_reachline_tujo_db15_jap_com : MasterClass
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
