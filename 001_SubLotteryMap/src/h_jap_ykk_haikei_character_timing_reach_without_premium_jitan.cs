/*
 * Finds a weight row for a four-entry key in the table pair selected by param[100], draws an
 * index, and copies that column of values into four odd param slots from 717 to 723.
 */
using System;
namespace SubLotteryMap
{
	public class h_jap_ykk_haikei_character_timing_reach_without_premium_jitan : MasterClass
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
			// These conditions are tested after the lookup, yet they return before any param slot
			// changes.
			if (param[641] == 1764 || param[49] == 300) {
				return "";
			}
			int[] lotteryWeight = array3[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// For a drawn index of 1, values[0][1] through values[3][1] land in param[717],
			// param[719], param[721] and param[723].
			param[717] = this.values[0][lotteryResultIdx];
			param[719] = this.values[1][lotteryResultIdx];
			param[721] = this.values[2][lotteryResultIdx];
			param[723] = this.values[3][lotteryResultIdx];
			return "";
		}
	}
}
