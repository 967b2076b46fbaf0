/*
 * Matches the key param[31], param[718], param[20], param[729] to a weight row, draws an index,
 * and stores that column of values in param[726], param[728] and param[730]. param[718] is written
 * by the timing giji classes.
 */
using System;
namespace SubLotteryMap
{
	public class h_jap_ykk_haikei_character_zenhan_giji_jitan : MasterClass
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
				param[718],
				param[20],
				param[729]
			};
			int num = base.IndexOf(this.keys, array);
			if (num == -1) {
				return "";
			}
			int[] lotteryWeight = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[726] = this.values[0][lotteryResultIdx];
			param[728] = this.values[1][lotteryResultIdx];
			param[730] = this.values[2][lotteryResultIdx];
			return "";
		}
	}
}
