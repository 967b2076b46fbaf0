/*
 * Replaces param[1225] with a weighted draw when it holds 3015, 3016, 3017 or 3018, and each of
 * those values selects its own weight and key table pair. The row whose key matches param[1225],
 * param[2], param[1] and param[83] supplies the weights. The drawn index then picks the new value
 * from values[0].
 */
using System;

namespace SubLotteryMap
{
	public class h_jap_ykk_brake_act_without_premium_on_aranami_low : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		private int[][] values;
		public override string Lottery(Int32[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = new int[] { param[1225], param[2], param[1], param[83] };

			int[][] lotteryWeightMap;
			int[][] keys;
			switch (param[1225])
			{
				case 3015:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 3016:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 3017:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 3018:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			int keyIdx = IndexOf(keys, key);
			if (keyIdx == -1)
				return "";


			if ((param[636] != 1541 && param[636] != 1542 && param[636] != 1756) || param[641] == 1757)
				return "";

			int[] lotteryWeight = lotteryWeightMap[keyIdx];
			int randomKeyIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// The key array holds copies taken earlier, so this overwrite does not change which
			// row was matched.
			param[1225] = values[0][randomKeyIdx];

			return "";
		}
	}
}
