/*
 * Follows the same flow as the other sp totu_sum classes: a key of param[127] and param[034], a
 * param[121] range of 1105 to 1108, and one drawn column of values written to param[145], [153]
 * and [161].
 */
namespace SubLotteryMap
{
	public class s_zug_temp_totu_sum_sp_single_tujo_com : MasterClass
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


			target = new int[2] { param[127], param[034] };

			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}


			// Runs after the lookup; a param[121] of 1109 exits here even when the key matched.
			if (param[121] != 1105 && param[121] != 1106 && param[121] != 1107 && param[121] != 1108)
			{
				return "";
			}

			weights = lotteryWeightMap[index];

			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			param[145] = values[0][resultIdx];
			param[153] = values[1][resultIdx];
			param[161] = values[2][resultIdx];

			return "";
		}
	}
} //namespace SubLotteryMap
