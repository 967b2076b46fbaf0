/*
 * Matches param[1350] and param[774] against two key rows sharing 1748. The weight row at that
 * position is drawn from, and the column of values is stored in param[1347] and param[1350].
 * Nothing is written when there is no match or NoExecute is set, and the method always returns an
 * empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_sp_wave_slip_com : MasterClass
	{
		private int[][] lotteryWeightMap = new int[][]
		{
			new int[]
			{
				5, 
				10
			}, 
			new int[]
			{
				50, 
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
				1748, 
				1648
			}, 
			new int[]
			{
				1748, 
				1633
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
				1648, 
				1648
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1748 with 1633 is key row 1, with weights {50, 1}. 1748 with 1648 is row 0,
			// with weights {5, 10}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[774]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 1 sets param[1347] to 2 and param[1350] to 1648.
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
