/*
 * Looks up one weight row for the key param[661], param[666], param[2], param[723], draws an
 * index, and copies that column into param[717] through param[723]. A fifth values row can also
 * overwrite param[666].
 */
using System;
namespace SubLotteryMap
{
	public class h_jap_ykk_haikei_character_timing_sakuranbu_change_jitan : MasterClass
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
			// param[666] changes only when the drawn fifth-row value is nonzero. It is also a key
			// entry, so a change can alter which row later lookups match.
			if (this.values[4][lotteryResultIdx] != 0) {
				param[666] = this.values[4][lotteryResultIdx];
			}
			return "";
		}
	}
}
