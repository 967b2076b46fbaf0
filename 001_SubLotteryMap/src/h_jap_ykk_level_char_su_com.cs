/*
 * Looks up param[1350] and param[743] in keys. The weight row at the same position is passed to
 * LotteryManager to get a column index. That column of values is then written into param[1347] and
 * param[1350]. An unmatched pair, or a set NoExecute flag, leaves param untouched, and the method
 * always returns an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_char_su_com : MasterClass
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
				7, 
				1, 
				1
			}, 
			new int[]
			{
				4, 
				1, 
				1
			}, 
			new int[]
			{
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
				1733, 
				1649
			}, 
			new int[]
			{
				1734, 
				1649
			}, 
			new int[]
			{
				1735, 
				1649
			}, 
			new int[]
			{
				1733, 
				1651
			}, 
			new int[]
			{
				1734, 
				1651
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
				1649, 
				1649
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: param[1350] = 1734 and param[743] = 1649 match key row 1, so the weights
			// {7, 1, 1} are used.
			int[] searchValues = new int[]
			{
				param[1350],
				param[743]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 2 writes 3 to param[1347] and 1649 to param[1350]. Every entry here is
			// nonzero, so neither guard skips a write.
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
