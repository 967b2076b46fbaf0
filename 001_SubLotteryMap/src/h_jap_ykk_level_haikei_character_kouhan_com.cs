/*
 * Looks up param[1350] and param[735] in keys and draws a column from the weight row in the same
 * position. That column of values is copied into param[1347] and param[1350]. Three key rows pair
 * with 1659 and one pairs with 1660. The returned string is empty on every path.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_haikei_character_kouhan_com : MasterClass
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
				5, 
				5
			}, 
			new int[]
			{
				7, 
				2, 
				1
			}, 
			new int[]
			{
				1, 
				2, 
				7
			}
		};
		private int[][] keys = new int[][]
		{
			new int[]
			{
				1715, 
				1659
			}, 
			new int[]
			{
				1716, 
				1659
			}, 
			new int[]
			{
				1720, 
				1659
			}, 
			new int[]
			{
				1719, 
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
				1659, 
				1659
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1719 with 1660 is key row 3, with weights {1, 2, 7}. 1720 with 1659 is row
			// 2, with weights {7, 2, 1}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[735]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 2 writes 3 to param[1347] and 1659 to param[1350]. No zero entries are
			// present, so both writes happen.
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
