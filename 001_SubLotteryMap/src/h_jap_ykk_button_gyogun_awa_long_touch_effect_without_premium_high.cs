/*
 * Sets param[675] through param[679] from one weighted draw when param[634] is 1537 or 1538, and
 * each of those values selects its own weight and key table pair. The row whose key matches
 * param[634], param[2] and param[83] gives the weights. The drawn index reads the same column from
 * values[0] to values[4].
 */
using System;

namespace SubLotteryMap
{
	public class h_jap_ykk_button_gyogun_awa_long_touch_effect_without_premium_high : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] values;
		public override string Lottery(Int32[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = new int[] { param[634], param[2], param[83] };

			int[][] lotteryWeightMap;
			int[][] keys;
			switch (param[634])
			{
				case 1537:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1538:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default:
					return "";
			}

			// Since param[634] is also the first key field, a row whose first field differs from
			// the table's case can never match.
			int keyIdx = IndexOf(keys, key);
			if (keyIdx == -1)
				return "";

			int[] lotteryWeight = lotteryWeightMap[keyIdx];
			int randomKeyIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[675] = values[0][randomKeyIdx];
			param[676] = values[1][randomKeyIdx];
			param[677] = values[2][randomKeyIdx];
			param[678] = values[3][randomKeyIdx];
			param[679] = values[4][randomKeyIdx];

			return "";
		}
	}
}
