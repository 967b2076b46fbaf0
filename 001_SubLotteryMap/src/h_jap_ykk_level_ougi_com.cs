/*
 * Looks up param[1350] and param[696] among six key rows: 1684, 1688 or 1682, each paired with
 * 1637 or 1660. The weight row at the matching position is drawn from, and that column of values
 * is written to param[1347] and param[1350]. An unmatched pair or a set NoExecute flag changes
 * nothing, and the return value is always empty.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_ougi_com : MasterClass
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
				3, 
				2, 
				2
			}, 
			new int[]
			{
				1, 
				7, 
				7
			}, 
			new int[]
			{
				3, 
				3, 
				3
			}, 
			new int[]
			{
				9, 
				1, 
				1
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
				1684, 
				1637
			}, 
			new int[]
			{
				1688, 
				1637
			}, 
			new int[]
			{
				1682, 
				1637
			}, 
			new int[]
			{
				1684, 
				1660
			}, 
			new int[]
			{
				1688, 
				1660
			}, 
			new int[]
			{
				1682, 
				1660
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
				1637, 
				1637
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1688 with 1660 is key row 4, with weights {9, 1, 1}. 1682 with 1637 is row
			// 2, with weights {1, 7, 7}. 1682 with 1660 is row 5, with weights {10, 1}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[696]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 2 from row 4 writes 3 to param[1347] and 1637 to param[1350]. No values
			// entry is zero.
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
