/*
 * Draws from a table keyed by param[121], and only when param[145], param[153] and param[161] are
 * all 981 does it overwrite those same three slots with one column of values.
 */
namespace SubLotteryMap
{
	public class s_zug_temp_premium_zugkaiten_com : MasterClass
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


			if (param[145] != 981 || param[153] != 981 || param[161] != 981)
			{
				return "";
			}

			weights = lotteryWeightMap[index];

			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			// Replaces the 981 guard inputs, so a repeated call passes again only if all three
			// drawn values were 981.
			param[145] = values[0][resultIdx];
			param[153] = values[1][resultIdx];
			param[161] = values[2][resultIdx];

			return "";
		}
	}
} //namespace SubLotteryMap
