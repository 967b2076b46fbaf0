/*
 * param[634] chooses between two key and weight table pairs (1537 or 1538), and any other value
 * returns at once. Slots 634, 2, 666 and 83 are searched in the chosen keys. A match is still
 * dropped when param[641] is 1769 or param[49] is 300. Otherwise the drawn column of values is
 * copied into param[764], param[766] and the slots after them. Both weight tables hold {5, 5, 0}
 * and {1, 1, 0}.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_makimono_reach_without_premium_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1 = new int[][]
		{
			new int[]
			{
				5, 
				5, 
				0
			}, 
			new int[]
			{
				1, 
				1, 
				0
			}
		};
		private int[][] lotteryWeightMap2 = new int[][]
		{
			new int[]
			{
				5, 
				5, 
				0
			}, 
			new int[]
			{
				1, 
				1, 
				0
			}
		};
		private int[][] keys1 = new int[][]
		{
			new int[]
			{
				1622, 
				1656, 
				1633, 
				100
			}, 
			new int[]
			{
				1622, 
				1660, 
				1633, 
				100
			}
		};
		private int[][] keys2 = new int[][]
		{
			new int[]
			{
				1622, 
				1657, 
				1633, 
				100
			}, 
			new int[]
			{
				1622, 
				1661, 
				1633, 
				100
			}
		};
		private int[][] values = new int[][]
		{
			new int[]
			{
				3, 
				4, 
				5
			}, 
			new int[]
			{
				5, 
				1660, 
				0, 
				0
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			int[][] searchKeys;
			int[][] searchValueMap;
			int value_index;
			int[] lotteryWeight;
			int lot_value_idx;
			// The search array is built from the incoming param before any write.
			int[] searchValues = new int[]
			{
				param[634],
				param[2],
				param[666],
				param[83]
			};
			// Each case pairs a key table with its weight table, so row positions agree.
			switch (param[634])
			{
			case 1537:
				searchValueMap = lotteryWeightMap1;
				searchKeys = keys1;
				break;
			case 1538:
				searchValueMap = lotteryWeightMap2;
				searchKeys = keys2;
				break;
			default:
				return "";
			}
			value_index = IndexOf(searchKeys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			// The guard follows the lookup and returns before the draw, so no param slot changes.
			if (param[641] == 1769 || param[49] == 300)
			{
                return "";
			}
			lotteryWeight = searchValueMap[value_index];
			lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 0 writes 3 to param[764] and 5 to param[766]. A draw of 1 writes 4 and
			// 1660.
			param[764] = values[0][lot_value_idx];
			param[766] = values[1][lot_value_idx];
			param[768] = values[2][lot_value_idx];
			param[770] = values[3][lot_value_idx];
            return "";
		}
	}
}
