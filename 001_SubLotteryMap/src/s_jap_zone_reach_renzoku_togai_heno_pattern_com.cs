/*
 * Looks up a row keyed on param[1], param[548] and param[48], and draws only when param[554] is
 * 1481 or 1482, writing the result to param[557].
 */
namespace SubLotteryMap
{
	public class s_jap_zone_reach_renzoku_togai_heno_pattern_com : MasterClass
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
			int[] key = new int[3] { param[1], param[548], param[48] };
			int index = IndexOf(keys, key);
			if (index == -1)
			{
				return "";
			}
			// The param[554] check comes after the lookup, so either one failing returns with
			// param[557] unchanged.
			if (param[554] != 1481 && param[554] != 1482)
			{
				return "";
			}
			int[] weights = lotteryWeightMap[index];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(weights);
			param[557] = values[0][lotteryResultIdx];
			return "";
		}
	}
}
