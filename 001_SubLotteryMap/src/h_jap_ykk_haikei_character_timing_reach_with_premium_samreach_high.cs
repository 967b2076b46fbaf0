/*
 * Picks a weighted outcome and writes it into param[717], param[719], param[721] and param[723].
 * param[100] selects keys1 with lotteryWeightMap1 for 1002, or keys2 with lotteryWeightMap2 for
 * 1005, and these tables are paired row by row.
 */
using System;
namespace SubLotteryMap
{
	public class h_jap_ykk_haikei_character_timing_reach_with_premium_samreach_high : MasterClass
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
				param[643],
				param[666],
				param[641],
				param[2],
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
			// A param[49] of 300 stops the draw even after a matching key row was found.
			if (param[49] == 300) {
				return "";
			}
			int[] lotteryWeight = array3[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// All four values rows are read at one index, so they must share a length the draw
			// cannot exceed.
			param[717] = this.values[0][lotteryResultIdx];
			param[719] = this.values[1][lotteryResultIdx];
			param[721] = this.values[2][lotteryResultIdx];
			param[723] = this.values[3][lotteryResultIdx];
			return "";
		}
	}
}
