/*
 * Finds the weight row for the key param[31], param[20], param[723] in one table. It then writes
 * the drawn column of four values rows into param[718], param[720], param[722] and param[724].
 */
using System;
namespace SubLotteryMap
{
	public class h_jap_ykk_haikei_character_timing_giji_low : MasterClass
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
				param[31],
				param[20],
				param[723]
			};
			int num = base.IndexOf(this.keys, array);
			if (num == -1) {
				return "";
			}
			int[] lotteryWeight = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// The zenhan giji classes read param[718], set here, as one of their key entries.
			param[718] = this.values[0][lotteryResultIdx];
			param[720] = this.values[1][lotteryResultIdx];
			param[722] = this.values[2][lotteryResultIdx];
			param[724] = this.values[3][lotteryResultIdx];
			return "";
		}
	}
}
