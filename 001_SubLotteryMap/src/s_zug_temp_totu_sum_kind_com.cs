/*
 * Looks up param[121] alone and writes one drawn value into param[387]; with no matching row,
 * param[387] keeps its prior value and no other guard applies.
 */
namespace SubLotteryMap
{
	public class s_zug_temp_totu_sum_kind_com : MasterClass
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


			target = new int[1] { param[121] };

			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}

			weights = lotteryWeightMap[index];

			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			param[387] = values[0][resultIdx];

			return "";
		}
	}
} //namespace SubLotteryMap
