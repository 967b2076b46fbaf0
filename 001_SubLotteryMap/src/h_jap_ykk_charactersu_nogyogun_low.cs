/*
 * Draws param[743], param[744] and param[745] from one weighted column when param[100] is 1002 or
 * 1005. The row whose key matches param[100], param[634], param[666], param[2] and param[83] gives
 * the weights. Nothing is written when param[641] is 1767.
 */
using System;

namespace SubLotteryMap
{
	public class h_jap_ykk_charactersu_nogyogun_low : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] values;
		public override string Lottery(Int32[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = new int[] { param[100], param[634], param[666], param[2], param[83] };

			int[][] lotteryWeightMap;
			int[][] keys;
			// 1002 selects the second table pair and 1005 the first; any other value skips the
			// draw.
			switch (param[100])
			{
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				default:
					return "";
			}

			int keyIdx = IndexOf(keys, key);
			if (keyIdx == -1)
				return "";


			if (param[641] == 1767)
				return "";

			int[] lotteryWeight = lotteryWeightMap[keyIdx];
			int randomKeyIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[743] = values[0][randomKeyIdx];
			param[744] = values[1][randomKeyIdx];
			param[745] = values[2][randomKeyIdx];

			return "";
		}
	}
}
