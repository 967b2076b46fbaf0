/*
 * Keys on param[019] and param[056], and for param[121] from 1102 through 1108 writes one drawn
 * value to param[127]. param[127] is the first key slot the totu_sum double and single classes
 * read.
 */
namespace SubLotteryMap
{
	public class s_zug_temp_totu_sum_reachline_com : MasterClass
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


			target = new int[2] { param[019], param[056] };

			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}


			// The seven inequalities amount to the range 1102 to 1108; 1101 or 1109 returns
			// unchanged.
			if (param[121] != 1102 && param[121] != 1103 && param[121] != 1104 && param[121] != 1105 && param[121] != 1106 && param[121] != 1107 && param[121] != 1108)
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
