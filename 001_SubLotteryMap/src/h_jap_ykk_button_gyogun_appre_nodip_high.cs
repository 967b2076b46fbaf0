/*
 * Draws param[633], param[634] and param[1067] from one weighted column of values, using the row
 * whose key matches param[641], param[6], param[2], param[107] and param[83]. When the key is
 * unmatched, param is left as it was.
 */
using System;

namespace SubLotteryMap
{
	public class h_jap_ykk_button_gyogun_appre_nodip_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(Int32[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = new int[] { param[641], param[6], param[2], param[107], param[83] };

			int keyIdx = IndexOf(keys, key);
			if (keyIdx == -1)
				return "";


			int[] lotteryWeight = lotteryWeightMap[keyIdx];
			int randomKeyIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[633] = values[0][randomKeyIdx];
			param[634] = values[1][randomKeyIdx];
			param[1067] = values[2][randomKeyIdx];

			return "";
		}
	}
}
