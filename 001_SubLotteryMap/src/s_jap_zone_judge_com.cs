/*
 * Finds a weight row by the three-entry key param[1], param[548], param[21], draws an index, and
 * writes param[550] and param[552] from the same column of values. An unmatched key or the
 * NoExecute flag leaves both unchanged.
 */
namespace SubLotteryMap
{
	public class s_jap_zone_judge_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] key = new int[3] { param[1], param[548], param[21] };
			int index = IndexOf(keys, key);
			if (index == -1)
			{
				return "";
			}
			int[] weights = lotteryWeightMap[index];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[550] = values[0][lotteryResultIdx];
			param[552] = values[1][lotteryResultIdx];
			return "";
		}
	}
}
