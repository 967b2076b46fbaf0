/*
 * Maps the current state to a weighted draw and records the result in param[731], param[733] and
 * param[735]. The key is param[100], param[634], param[719], param[2], param[666] and param[83] in
 * that order, and it must match a stored key row.
 */
using System;
namespace SubLotteryMap
{
	public class h_jap_ykk_haikei_character_kouhan_reach_without_premium_nogyogun_low : MasterClass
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
			// -1 means no row of the chosen key table matched, so nothing is drawn or written.
			int num = base.IndexOf(keys, array);
			if (num == -1) {
				return "";
			}
			if (param[641] == 1764 || param[49] == 300) {
				return "";
			}
			int[] lotteryWeight = array3[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[731] = this.values[0][lotteryResultIdx];
			param[733] = this.values[1][lotteryResultIdx];
			param[735] = this.values[2][lotteryResultIdx];
			return "";
		}
	}
}
