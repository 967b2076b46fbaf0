/*
 * Draws a follow-up for param[1350] and param[729], with every key row paired with 1657. The
 * matching row's position picks weights, LotteryManager returns a column, and that column of
 * values is stored in param[1347] and param[1350]. The method always returns an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_haikei_character_zenhan_com : MasterClass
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
				1712, 
				1657
			}, 
			new int[]
			{
				1713, 
				1657
			}, 
			new int[]
			{
				1720, 
				1657
			}, 
			new int[]
			{
				1742, 
				1657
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
				1657, 
				1657
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1742 with 1657 matches key row 3, so weights {1, 2, 7} are used. 1712 with
			// 1657 uses row 0, {5, 5}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[729]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 0 sets param[1347] to 1 and param[1350] to 5. A draw of 2 sets them to 3
			// and 1657.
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
