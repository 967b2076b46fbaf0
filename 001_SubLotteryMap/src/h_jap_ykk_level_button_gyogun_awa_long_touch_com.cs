/*
 * Draws a follow-up value for one key pair. param[1350] and param[675] are looked up in keys, and
 * the matching row's weights feed LotteryManager. The drawn index selects a column of values,
 * which goes to param[1347] and param[1350]. Row i of keys pairs with row i of lotteryWeightMap.
 * Every path returns an empty string, so the only output is what is written into param.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_level_button_gyogun_awa_long_touch_com : MasterClass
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
				5
			}, 
			new int[]
			{
				10, 
				5
			}
		};
		private int[][] keys = new int[][]
		{
			new int[]
			{
				1747, 
				1644
			}, 
			new int[]
			{
				1748, 
				1644
			}, 
			new int[]
			{
				1749, 
				1644
			}
		};
		private int[][] values = new int[][]
		{
			new int[]
			{
				1, 
				1, 
				2
			}, 
			new int[]
			{
				5, 
				1644, 
				1644
			}
		};

        public override string Lottery(int[] param)
		{
            // While the shared NoExecute flag is set, the call returns before param is read or
            // changed.
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// The two ints are copied into a new array before param[1350] is overwritten, so the
			// lookup sees the incoming value. For example, 1748 and 1644 match row 1, which gives
			// weights {9, 5}.
			int[] searchValues = new int[]
			{
				param[1350],
				param[675]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// No entry of values is zero, so both writes happen. A draw of 1 sets param[1347] to 1
			// and param[1350] to 1644.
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
