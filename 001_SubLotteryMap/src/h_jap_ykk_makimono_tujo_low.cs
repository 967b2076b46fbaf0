/*
 * Matches param slots 49, 2, 666 and 630 against three key rows that end in 1650, 1651 or 1652.
 * Every weight row is {1, 1, 1}, so the matched row affects only whether a draw happens. The drawn
 * column of values is written into param[764] and param[766], and the method returns an empty
 * string on every path.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_makimono_tujo_low : MasterClass
	{
		private int[][] lotteryWeightMap = new int[][]
		{
			new int[]
			{
				1, 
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
				1, 
				1, 
				1
			}
		};
		private int[][] keys = new int[][]
		{
			new int[]
			{
				1, 
				100, 
				1660, 
				1650
			}, 
			new int[]
			{
				1, 
				100, 
				1660, 
				1651
			}, 
			new int[]
			{
				1, 
				100, 
				1660, 
				1652
			}
		};
		private int[][] values = new int[][]
		{
			new int[]
			{
				4, 
				5, 
				6
			}, 
			new int[]
			{
				6, 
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
			// Example: 1, 100, 1660 and 1650 match key row 0. Any of the three rows gives the same
			// weights.
			int[] searchValues = new int[]
			{
				param[49],
				param[2],
				param[666],
				param[630]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 2 sets param[764] to 6 and param[766] to 1660. A draw of 0 sets them to 4
			// and 6.
			param[764] = values[0][lot_value_idx];
			param[766] = values[1][lot_value_idx];
			// values has two rows, so these guarded writes do not happen.
			if (values.Length > 2)
			{
				param[768] = values[2][lot_value_idx];
			}
			if (values.Length > 3)
			{
				param[770] = values[3][lot_value_idx];
			}
            return "";
		}
	}
}
