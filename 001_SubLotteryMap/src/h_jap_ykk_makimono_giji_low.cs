/*
 * Looks up param slots 31, 666, 20 and 770 among two key rows that end in 1660 or 1661. The weight
 * row at the matched position feeds LotteryManager, and the drawn column of values is assigned,
 * without a zero check, to param[765] and param[767]. The return value is always empty.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_makimono_giji_low : MasterClass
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
				1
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
				4, 
				5, 
				6
			}, 
			new int[]
			{
				6, 
				5, 
				6, 
				1660
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: a last entry of 1660 picks row 0 with weights {1, 1, 1}. A last entry of
			// 1661 picks row 1 with weights {1, 1}.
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
			// A draw of 1 writes 5 to param[765] and 5 to param[767]. A draw of 0 writes 4 and 6.
			param[765] = values[0][lot_value_idx];
			param[767] = values[1][lot_value_idx];
			// values holds two rows, so these guarded writes to param[769] and param[771] are
			// skipped.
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
