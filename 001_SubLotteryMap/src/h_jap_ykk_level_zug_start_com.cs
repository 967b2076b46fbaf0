/*
 * Looks up param[1350] and param[684] among eight key rows: 1687, 1683, 1682 or 1690, each with
 * 1634 or 1660. The weight row in the matching position is passed to LotteryManager. The drawn
 * column of values goes into param[1347] and param[1350]. Rows for 1634 come first and rows for
 * 1660 follow in the same order. The method always returns an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_zug_start_com : MasterClass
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
				3, 
				3, 
				3
			}, 
			new int[]
			{
				50, 
				2, 
				2
			}, 
			new int[]
			{
				1, 
				2, 
				7
			}, 
			new int[]
			{
				3, 
				3, 
				3
			}, 
			new int[]
			{
				9, 
				1, 
				1
			}, 
			new int[]
			{
				10, 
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
				1687, 
				1634
			}, 
			new int[]
			{
				1683, 
				1634
			}, 
			new int[]
			{
				1682, 
				1634
			}, 
			new int[]
			{
				1690, 
				1634
			}, 
			new int[]
			{
				1687, 
				1660
			}, 
			new int[]
			{
				1683, 
				1660
			}, 
			new int[]
			{
				1682, 
				1660
			}, 
			new int[]
			{
				1690, 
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
				1634, 
				1634
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1690 with 1634 is key row 3, with weights {1, 2, 7}. 1682 with 1660 is row
			// 6, with weights {10, 1}. 1682 with 1634 is row 2, with weights {50, 2, 2}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[684]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 2 from row 3 writes 3 to param[1347] and 1634 to param[1350].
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
