/*
 * Draws a follow-up for param[1350] and param[715] over two key rows paired with 1636. The
 * matching row's weights go to LotteryManager, and the returned column of values is copied to
 * param[1347] and param[1350]. The result is an empty string on every path.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_tanzaku_com : MasterClass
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
				1680, 
				1636
			}, 
			new int[]
			{
				1679, 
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
			// Example: 1679 with 1636 matches key row 1 and weights {10, 1}. 1680 with 1636
			// matches row 0 and weights {5, 5}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[715]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 0 writes 1 and 5. A draw of 1 writes 2 and 1636.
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
