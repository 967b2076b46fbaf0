/*
 * Matches four param slots (31, 666, 20, 770) against two key rows that differ only in the last
 * entry, 1660 or 1661. It then draws from the weight row at the same position and copies the drawn
 * column of values into param[765] and param[767]. These writes are unconditional, with no zero
 * check. The result is always an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_makimono_giji_high : MasterClass
	{
		private int[][] lotteryWeightMap = new int[][]
		{
			new int[]
			{
				5, 
				5, 
				5
			}, 
			new int[]
			{
				5, 
				5
			}
		};
		private int[][] keys = new int[][]
		{
			new int[]
			{
				100, 
				1622, 
				100, 
				1660
			}, 
			new int[]
			{
				100, 
				1622, 
				100, 
				1661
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
				4, 
				3, 
				4, 
				1661
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 100, 1622, 100 and 1661 match key row 1, with weights {5, 5}. Ending in
			// 1660 matches row 0, with weights {5, 5, 5}.
			int[] searchValues = new int[]
			{
				param[31],
				param[666],
				param[20],
				param[770]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 2 sets param[765] to 4 and param[767] to 4. A draw of 0 sets them to 2 and
			// 4.
			param[765] = values[0][lot_value_idx];
			param[767] = values[1][lot_value_idx];
			// values has two rows, so the Length checks keep param[769] and param[771] as they
			// were.
			if (values.Length > 2)
			{
				param[769] = values[2][lot_value_idx];
			}
			if (values.Length > 3)
			{
				param[771] = values[3][lot_value_idx];
			}
            return "";
		}
	}
}
