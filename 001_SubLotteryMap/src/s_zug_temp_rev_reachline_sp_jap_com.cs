/*
 * The jap counterpart of the reachline draw keys on param[121] then param[060] and writes
 * param[131], which the jap double and single rev classes read. With no matching row, nothing is
 * written.
 */
namespace SubLotteryMap
{
	public class s_zug_temp_rev_reachline_sp_jap_com : MasterClass
	{
		int[][] lotteryWeightMap;

		int[][] keys;

		int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}

			int[] target;
			int index;
			int[] weights;
			int resultIdx;


			target = new int[2] { param[121], param[060] };

			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}

			weights = lotteryWeightMap[index];

			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			param[131] = values[0][resultIdx];

			return "";
		}
	}
} //namespace SubLotteryMap
