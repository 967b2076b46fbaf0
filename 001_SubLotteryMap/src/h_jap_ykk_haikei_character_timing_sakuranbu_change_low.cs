/*
 * Draws a weighted result from one table keyed on param[661], param[666], param[2] and param[723].
 * It stores four values in odd param slots and conditionally replaces param[666].
 */
using System;
namespace SubLotteryMap
{
	public class h_jap_ykk_haikei_character_timing_sakuranbu_change_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) {
				return "";
			}
			int[] array = new int[]
			{
				param[661],
				param[666],
				param[2],
				param[723]
			};
			int num = base.IndexOf(this.keys, array);
			if (num == -1) {
				return "";
			}
			int[] lotteryWeight = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[717] = this.values[0][lotteryResultIdx];
			param[719] = this.values[1][lotteryResultIdx];
			param[721] = this.values[2][lotteryResultIdx];
			param[723] = this.values[3][lotteryResultIdx];
			// Zero in values[4] leaves param[666] unchanged; a nonzero entry becomes its new
			// value.
			if (this.values[4][lotteryResultIdx] != 0) {
				param[666] = this.values[4][lotteryResultIdx];
			}
			return "";
		}
	}
}
