/*
 * Draws param[746] from values[0], using the weight row whose key matches param[31], param[666],
 * param[20] and param[743]. param[743] is among the slots the charactersu gyogun draws write. An
 * unmatched key leaves param unchanged.
 */
using System;

namespace SubLotteryMap
{
	public class h_jap_ykk_charactersu_giji_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(Int32[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = new int[] { param[31], param[666], param[20], param[743] };

			int keyIdx = IndexOf(keys, key);
			if (keyIdx == -1)
				return "";


			int[] lotteryWeight = lotteryWeightMap[keyIdx];
			int randomKeyIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[746] = values[0][randomKeyIdx];

			return "";
		}
	}
}
