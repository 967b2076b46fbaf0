/*
 * Draws a weighted outcome for the current state and writes it into param[731], param[733] and
 * param[735]. param[100] chooses between two key and weight table pairs, and a key built from six
 * param entries finds the weight row.
 */
using System;
namespace SubLotteryMap
{
	public class h_jap_ykk_haikei_character_kouhan_tujo_high : MasterClass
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
				param[719],
				param[49],
				param[2],
				param[666],
				param[630]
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
			// No exclusion test follows the lookup here; param[49] is part of the key instead.
			int[] lotteryWeight = array3[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[731] = this.values[0][lotteryResultIdx];
			param[733] = this.values[1][lotteryResultIdx];
			param[735] = this.values[2][lotteryResultIdx];
			return "";
		}
	}
}
