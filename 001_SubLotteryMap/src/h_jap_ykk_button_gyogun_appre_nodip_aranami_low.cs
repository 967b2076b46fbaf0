/*
 * Draws param[637] and param[638] from one weighted column, using the row whose key matches
 * param[641], param[6], param[2], param[107] and param[83]. Here param[6] is part of the key, with
 * no separate gate.
 */
using System;

namespace SubLotteryMap
{
	public class h_jap_ykk_button_gyogun_appre_nodip_aranami_low : MasterClass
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
			param[637] = values[0][randomKeyIdx];
			param[638] = values[1][randomKeyIdx];

			return "";
		}
	}
}
