/*
 * Matches param slots 49, 2, 666 and 630 against three key rows that differ only in the last
 * entry, 1650, 1651 or 1652. It draws from the weight row at the same position and copies the
 * drawn column of values into param[764] and param[766] without a zero check. The result is always
 * an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_makimono_tujo_high : MasterClass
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
				5, 
				1, 
				1
			}, 
			new int[]
			{
				5, 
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
				2, 
				3, 
				4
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
			// Example: 1, 100, 1660 and 1651 match key row 1 with weights {5, 1, 1}. Ending in
			// 1650 matches row 0 with weights {1, 1, 1}.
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
			// A draw of 0 sets param[764] to 2 and param[766] to 5. A draw of 2 sets them to 4 and
			// 1660.
			param[764] = values[0][lot_value_idx];
			param[766] = values[1][lot_value_idx];
			// values holds two rows, so param[768] and param[770] are not written.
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
