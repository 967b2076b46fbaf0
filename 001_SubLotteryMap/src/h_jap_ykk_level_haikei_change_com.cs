/*
 * Matches param[1350] and param[672] against two key rows and draws from the weight row in the
 * same position. The chosen column of values is written to param[1347] and param[1350]. Every path
 * returns an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_haikei_change_com : MasterClass
	{
		private int[][] lotteryWeightMap = new int[][]
		{
			new int[]
			{
				5, 
				5
			}, 
			new int[]
			{
				9, 
				1
			}, 
			new int[]
			{
				10, 
				1
			}
		};
		private int[][] keys = new int[][]
		{
			new int[]
			{
				1723, 
				1643
			}, 
			new int[]
			{
				1723, 
				1642
			}
		};
		private int[][] values = new int[][]
		{
			new int[]
			{
				1, 
				2, 
				3
			}, 
			new int[]
			{
				5, 
				1643, 
				1643
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1723 with 1642 matches key row 1 and weights {9, 1}. 1723 with 1643 matches
			// row 0 and weights {5, 5}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[672]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 0 writes 1 and 5. A draw of 1 writes 2 and 1643.
			if (values[0][lot_value_idx] != 0)
			{
				param[1347] = values[0][lot_value_idx];
			}
			if (values[1][lot_value_idx] != 0)
			{
				param[1350] = values[1][lot_value_idx];
			}
            return "";
		}
	}
}
