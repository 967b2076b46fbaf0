/*
 * Draws a follow-up for param[1350] and param[706] over four key rows that combine 1675 or 1676
 * with 1677 or 1678. The weight row at the matched position gives LotteryManager its input, and
 * the returned index picks the column of values written to param[1347] and param[1350]. Every path
 * returns an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_makiezone_animal_com : MasterClass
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
				4, 
				1, 
				1
			}, 
			new int[]
			{
				7, 
				1, 
				1
			}, 
			new int[]
			{
				7, 
				2, 
				1
			}
		};
		private int[][] keys = new int[][]
		{
			new int[]
			{
				1676, 
				1677
			}, 
			new int[]
			{
				1675, 
				1677
			}, 
			new int[]
			{
				1676, 
				1678
			}, 
			new int[]
			{
				1675, 
				1678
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
				1677, 
				1677
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1675 with 1678 is key row 3, with weights {7, 2, 1}. 1676 with 1677 is row
			// 0, with weights {5, 5}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[706]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 2 writes 3 and 1677. The 1677 lands in param[1350], which is compared
			// against 1675 or 1676 on lookup, not 1677.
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
