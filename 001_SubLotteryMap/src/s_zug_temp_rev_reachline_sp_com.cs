/*
 * Draws a single value into param[127] from the row matching param[121] then param[056]; with no
 * match, param[127] keeps its prior value. The rev double and single classes read param[127] in
 * their keys.
 */
namespace SubLotteryMap
{
	public class s_zug_temp_rev_reachline_sp_com : MasterClass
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


			target = new int[2] { param[121], param[056] };

			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}

			weights = lotteryWeightMap[index];

			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			param[127] = values[0][resultIdx];

			return "";
		}
	}
} //namespace SubLotteryMap
