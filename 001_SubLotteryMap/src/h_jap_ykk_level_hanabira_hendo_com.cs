/*
 * Matches param[1350] and param[711] against four key rows, each 1696 or 1697 paired with 1632 or
 * 1662. The weight row at the matching position is drawn from, and the chosen column of values is
 * written into param[1347] and param[1350]. No match leaves param as it was, and the return value
 * is always empty.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_hanabira_hendo_com : MasterClass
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
				9, 
				1
			}
		};
		private int[][] keys = new int[][]
		{
			new int[]
			{
				1696, 
				1632
			}, 
			new int[]
			{
				1697, 
				1632
			}, 
			new int[]
			{
				1696, 
				1662
			}, 
			new int[]
			{
				1697, 
				1662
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
				1632, 
				1632
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1697 with 1662 is key row 3, with weights {9, 1}. 1696 with 1662 is row 2,
			// with weights {10, 1}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[711]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 1 writes 2 and 1632. A draw of 0 writes 1 and 5.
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
