/*
 * Looks up param[1350] and param[762] in two key rows and draws from the weight row at the same
 * position. The resulting column of values is copied to param[1347] and param[1350]. The result is
 * always an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_hendo_action_com : MasterClass
	{
		private int[][] lotteryWeightMap = new int[][]
		{
			new int[]
			{
				50, 
				50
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
				1704, 
				1638
			}, 
			new int[]
			{
				1705, 
				1638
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
				1638, 
				1638
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1704 with 1638 matches key row 0 and weights {50, 50}. 1705 with 1638
			// matches row 1 and weights {9, 1}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[762]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 1 sets param[1347] to 2 and param[1350] to 1638. All entries are nonzero,
			// so both writes run.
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
