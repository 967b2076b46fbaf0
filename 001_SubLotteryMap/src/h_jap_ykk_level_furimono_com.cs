/*
 * Picks a follow-up for the pair param[1350] and param[747]. The index of the matching key row
 * selects a weight row, LotteryManager turns that row into a column index, and the column of
 * values is copied to param[1347] and param[1350]. The result string is empty on every path.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_furimono_com : MasterClass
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
				1729, 
				1647
			}, 
			new int[]
			{
				1730, 
				1647
			}, 
			new int[]
			{
				1731, 
				1647
			}, 
			new int[]
			{
				1729, 
				1662
			}, 
			new int[]
			{
				1730, 
				1662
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
				1647, 
				1647
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1729 with 1662 matches key row 3, giving weights {10, 1}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[747]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 0 writes 1 and 5. The new param[1350] value, 5 or 1647, is not one of 1729
			// to 1731, the first entries of keys.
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
