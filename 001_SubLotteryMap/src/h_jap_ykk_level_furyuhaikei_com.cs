/*
 * Matches param[1350] and param[773] against four key rows and draws a column from the weight row
 * in the same position. That column of values is stored in param[1347] and param[1350]. With no
 * match or NoExecute set, nothing is written, and the returned text is empty on every path.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_furyuhaikei_com : MasterClass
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
				4, 
				1, 
				1
			}, 
			new int[]
			{
				20, 
				1
			}, 
			new int[]
			{
				1, 
				20
			}
		};
		private int[][] keys = new int[][]
		{
			new int[]
			{
				1744, 
				1653
			}, 
			new int[]
			{
				1745, 
				1653
			}, 
			new int[]
			{
				1744, 
				1655
			}, 
			new int[]
			{
				1745, 
				1655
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
				1653, 
				1653
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1744 with 1655 is key row 2, so weights {20, 1} apply. 1745 with 1655 is
			// row 3, with weights {1, 20}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[773]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 1 sets param[1347] to 2 and param[1350] to 1653. Neither values row holds
			// a zero, so both assignments run.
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
