/*
 * Matches five param slots against one keys table. On a hit, it draws an index from the paired
 * weights, and the values at that index fill param[632] to param[635] and param[789].
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_kihon_sp_for_aranami_double_chame3_ijou_jitan : MasterClass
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
				param[1368],
				param[132],
				param[20],
				param[636],
				param[639]
			};
			// Reading param[1368] needs param to hold at least 1369 elements.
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
