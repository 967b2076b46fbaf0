/*
 * Draws a follow-up from three inputs, param[661], param[1350] and param[751]. The index of the
 * matching key row selects weights, LotteryManager returns a column, and that column of values is
 * written to param[1347] and param[1350]. Unlike the two-input variants, param[1350] sits in the
 * middle of the search array. The result is always an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_sakurazone_com : MasterClass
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
				22, 
				1696, 
				1647
			}, 
			new int[]
			{
				22, 
				1710, 
				1647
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
			// Example: 22, 1710 and 1647 match key row 1, with weights {9, 1}. 22, 1696 and 1647
			// match row 0, with weights {5, 5}.
			int[] searchValues = new int[]
			{
				param[661],
				param[1350],
				param[751]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 0 sets param[1347] to 1 and param[1350] to 5. A draw of 1 sets them to 2
			// and 1647.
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
