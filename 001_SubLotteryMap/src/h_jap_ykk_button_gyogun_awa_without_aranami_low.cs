/*
 * Redraws param[633] and param[634] from one weighted column when param[634] is 1537 or 1538, and
 * each of those values selects its own weight and key tables. The row is matched on param[634],
 * param[641], param[2] and param[83]. Nothing changes when param[107] is 1044.
 */
using System;

namespace SubLotteryMap
{
	public class h_jap_ykk_button_gyogun_awa_without_aranami_low : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] values;
		public override string Lottery(Int32[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = new int[] { param[634], param[641], param[2], param[83] };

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

			int keyIdx = IndexOf(keys, key);
			if (keyIdx == -1)
				return "";

			if (param[107] == 1044)
				return "";

			int[] lotteryWeight = lotteryWeightMap[keyIdx];
			int randomKeyIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[633] = values[0][randomKeyIdx];
			// param[634] was copied into the key beforehand, so replacing it here does not affect
			// the lookup that was already done.
			param[634] = values[1][randomKeyIdx];

			return "";
		}
	}
}
