/*
 * Matches param[1350] and param[704] against four key rows and draws from the three-entry weight
 * row at the same position. The chosen column of values is copied into param[1347] and
 * param[1350]. When nothing matches or NoExecute is set, param is left alone, and the returned
 * text is always empty.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_makiezone_zug_stop_com : MasterClass
	{
		private int[][] lotteryWeightMap = new int[][]
		{
			new int[]
			{
				5, 
				4, 
				1
			}, 
			new int[]
			{
				5, 
				4, 
				1
			}, 
			new int[]
			{
				7, 
				2, 
				1
			}, 
			new int[]
			{
				7, 
				1, 
				1
			}
		};
		private int[][] keys = new int[][]
		{
			new int[]
			{
				1673, 
				1677
			}, 
			new int[]
			{
				1673, 
				1678
			}, 
			new int[]
			{
				1676, 
				1677
			}, 
			new int[]
			{
				1676, 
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
			// Example: 1676 with 1677 is key row 2, with weights {7, 2, 1}. 1673 with 1678 is row
			// 1, with weights {5, 4, 1}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[704]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 1 writes 2 to param[1347] and 1677 to param[1350]. A draw of 0 writes 1
			// and 5.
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
