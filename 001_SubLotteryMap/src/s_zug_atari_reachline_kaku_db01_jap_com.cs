/*
 * Looks up the key (param[25], param[19], param[121], param[60]) in a single key table, with no
 * param[25] switch. It draws an index from the matching weight row and stores values[0] at that
 * index in param[131]. If the key is not found, nothing changes.
 */
using SubLotteryMap;

namespace SubLotteryMap
{
	public class s_zug_atari_reachline_kaku_db01_jap_com : MasterClass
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
