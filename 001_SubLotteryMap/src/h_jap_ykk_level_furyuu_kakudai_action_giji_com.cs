/*
 * Looks up param[1350] and param[689] in keys and uses the weight row at the same position for a
 * draw. The drawn column of values is copied into param[1347] and param[1350]. The method changes
 * nothing when NoExecute is set or no row matches, and its result is always an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_furyuu_kakudai_action_giji_com : MasterClass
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
				8, 
				1
			}, 
			new int[]
			{
				1, 
				1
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
				1690, 
				1636
			}, 
			new int[]
			{
				1689, 
				1636
			}, 
			new int[]
			{
				1682, 
				1636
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
				1636, 
				1636
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1682 with 1636 is key row 2, with weights {1, 1}. 1690 with 1636 is row 0,
			// with weights {50, 50}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[689]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 1 sets param[1347] to 2 and param[1350] to 1636. All entries are nonzero,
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
