/*
 * Draws a follow-up for param[1350] and param[688]. The position of the matching key row chooses
 * the weights, the index LotteryManager returns chooses a column of values, and that column lands
 * in param[1347] and param[1350]. The string result is always empty.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_furyuu_kakudai_action_com : MasterClass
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
				9, 
				1
			}, 
			new int[]
			{
				10, 
				1
			}, 
			new int[]
			{
				9, 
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
				1694, 
				1635
			}, 
			new int[]
			{
				1673, 
				1635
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
				1635, 
				1635
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1673 with 1635 matches key row 1, which uses weights {9, 1}. 1694 with 1635
			// uses row 0, {5, 5}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[688]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 1 writes 2 and 1635. A draw of 0 writes 1 and 5. No values entry is zero,
			// so the guards never skip.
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
