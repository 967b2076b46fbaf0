/*
 * Performs a single-table weighted lookup. A two-slot key from param[2] and param[124] is found in
 * keys, and the weights at that row decide which column of values fills param slots 632 to 635 and
 * 789.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_kihon_premium_change_zug_rolling_jitan : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
			bool noExecute = SubLotteryDataManager.NoExecute;
			if (noExecute)
			{
				return "";
			}
			int[] key = new int[]
			{
				param[2],
				param[124]
			};
			// There is no selector switch here, so every key is searched in the one table.
			int index = this.IndexOf(this.keys, key);
			bool flag = index == -1;
			if (flag)
			{
				return "";
			}
			int[] weightArray = this.lotteryWeightMap[index];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weightArray);
			param[632] = this.values[0][lotteryResultIdx];
			param[633] = this.values[1][lotteryResultIdx];
			param[634] = this.values[2][lotteryResultIdx];
			param[635] = this.values[3][lotteryResultIdx];
			param[789] = this.values[4][lotteryResultIdx];
			return "";
		}
	}
}
