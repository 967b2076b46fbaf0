/*
 * Draws a follow-up for param[1350] and param[737] over six key rows that all share 1660 as their
 * second entry. The matching row's position picks a three-entry weight row, and LotteryManager
 * returns a column index. That column of values goes to param[1347] and param[1350]. No match or a
 * set NoExecute flag leaves param unchanged, and the method always returns an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_haikei_character_comsu_com : MasterClass
	{
		private int[][] lotteryWeightMap = new int[][]
		{
			new int[]
			{
				3, 
				3, 
				3
			}, 
			new int[]
			{
				4, 
				1, 
				1
			}, 
			new int[]
			{
				1, 
				1, 
				1
			}, 
			new int[]
			{
				6, 
				1, 
				1
			}, 
			new int[]
			{
				1, 
				4, 
				1
			}, 
			new int[]
			{
				1, 
				6, 
				1
			}
		};
		private int[][] keys = new int[][]
		{
			new int[]
			{
				1718, 
				1660
			}, 
			new int[]
			{
				1717, 
				1660
			}, 
			new int[]
			{
				1720, 
				1660
			}, 
			new int[]
			{
				1743, 
				1660
			}, 
			new int[]
			{
				1741, 
				1660
			}, 
			new int[]
			{
				1742, 
				1660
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
				1660, 
				1660
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1741 with 1660 is key row 4, with weights {1, 4, 1}. 1720 with 1660 is row
			// 2, with weights {1, 1, 1}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[737]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 1 sets param[1347] to 2 and param[1350] to 1660. A draw of 0 sets them to
			// 1 and 5.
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
