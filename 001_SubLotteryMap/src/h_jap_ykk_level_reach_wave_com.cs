/*
 * Matches param[1350] and param[772] against two key rows that share 1746 as their first entry.
 * The weight row in the same position is drawn from, and the chosen column of values goes to
 * param[1347] and param[1350]. Every path returns an empty string.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_reach_wave_com : MasterClass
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
				1746, 
				1646
			}, 
			new int[]
			{
				1746, 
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
				1646, 
				1646
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1746 with 1646 is key row 0, with weights {5, 10}. 1746 with 1633 is row 1,
			// with weights {9, 1}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[772]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 1 writes 2 and 1646. A draw of 0 writes 1 and 5.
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
