/*
 * Draws three values into param[145], [153] and [161] from the row matching param[127], [169],
 * [177], [185], but only when param[121] is 1102, 1103 or 1104.
 */
namespace SubLotteryMap
{
	public class s_zug_temp_totu_sum_double_com : MasterClass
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


			target = new int[4] { param[127], param[169], param[177], param[185] };

			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}


			// For example, param[121] = 1105 returns here even when the key matched.
			if (param[121] != 1102 && param[121] != 1103 && param[121] != 1104)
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
