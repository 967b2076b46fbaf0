/*
 * Selects a weighted result for the current state and stores it in three param slots. A key row
 * and its weight row share an index. keys1 pairs with lotteryWeightMap1 when param[100] is 1002,
 * and keys2 with lotteryWeightMap2 when it is 1005; any other value does nothing.
 */
using System;
namespace SubLotteryMap
{
	public class h_jap_ykk_haikei_character_kouhan_reach_without_premium_gyogun_low : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] values;
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			int[] array = new int[]
			{
				param[100],
				param[634],
				param[719],
				param[2],
				param[666],
				param[83]
			};
			int[][] array3;
			int[][] keys;
			switch (param[100]) {
			case 1002:
				array3 = this.lotteryWeightMap1;
				keys = this.keys1;
				break;
			case 1005:
				array3 = this.lotteryWeightMap2;
				keys = this.keys2;
				break;
			default:
				return "";
			}
			int num = base.IndexOf(keys, array);
			if (num == -1) {
				return "";
			}
			if (param[641] == 1764 || param[49] == 300) {
				return "";
			}
			int[] lotteryWeight = array3[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A drawn index of 2 stores values[0][2], values[1][2] and values[2][2] in these three
			// slots.
			param[731] = this.values[0][lotteryResultIdx];
			param[733] = this.values[1][lotteryResultIdx];
			param[735] = this.values[2][lotteryResultIdx];
			return "";
		}
	}
}
