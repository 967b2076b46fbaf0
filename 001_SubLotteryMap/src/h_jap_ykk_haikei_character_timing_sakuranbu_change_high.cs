/*
 * Draws a weighted outcome for the key param[661], param[666], param[2], param[723] from a single
 * table. It writes four values into odd param slots 717 to 723 and may also replace param[666].
 */
using System;
namespace SubLotteryMap
{
	public class h_jap_ykk_haikei_character_timing_sakuranbu_change_high : MasterClass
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
			// param[723] was read into the key above and is overwritten here.
			param[717] = this.values[0][lotteryResultIdx];
			param[719] = this.values[1][lotteryResultIdx];
			param[721] = this.values[2][lotteryResultIdx];
			param[723] = this.values[3][lotteryResultIdx];
			// A zero in values[4] means keep the current param[666]; any other value replaces it.
			// For example, a value of 0 at the drawn index leaves param[666] as it was.
			if (this.values[4][lotteryResultIdx] != 0) {
				param[666] = this.values[4][lotteryResultIdx];
			}
			return "";
		}
	}
}
