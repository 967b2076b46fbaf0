/*
 * Draws a follow-up for param[1350] and param[770]. The two key rows select two-entry weight rows,
 * and the drawn column of values goes into param[1347] and param[1350]. The method returns an
 * empty string on every path.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_makimono_com : MasterClass
	{
		private int[][] lotteryWeightMap = new int[][]
		{
			new int[]
			{
				1, 
				1
			}, 
			new int[]
			{
				5, 
				1
			}, 
			new int[]
			{
				5, 
				1
			}
		};
		private int[][] keys = new int[][]
		{
			new int[]
			{
				1588, 
				1661
			}, 
			new int[]
			{
				1589, 
				1661
			}
		};
		/// <summary>
		/// The first row has two entries, one for each column that a two-entry weight row can
		/// index.
		/// </summary>
		private int[][] values = new int[][]
		{
			new int[]
			{
				1, 
				2
			}, 
			new int[]
			{
				5, 
				1661, 
				1661
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Example: 1589 with 1661 is key row 1 with weights {5, 1}. 1588 with 1661 is row 0
			// with weights {1, 1}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[770]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 1 sets param[1347] to 2 and param[1350] to 1661. A draw of 0 sets them to
			// 1 and 5.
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
