/*
 * Chooses a key table and weight table by param[643]: 1564 selects the first pair, 1565 the
 * second, and any other value ends the call. The four-slot search is then looked up in the chosen
 * keys, and a matching row's weights are drawn from when param[49] is not 300. The drawn column of
 * values is written into param[764] and param[766] and the slots after them. Both weight tables
 * hold the same numbers, and the two key tables differ only in their third entry, 1656 or 1657.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_makimono_reach_with_premium_high : MasterClass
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
				1
			}, 
			new int[]
			{
				0, 
				50, 
				1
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
				1
			}, 
			new int[]
			{
				0, 
				50, 
				1
			}
		};
		private int[][] keys1 = new int[][]
		{
			new int[]
			{
				1622, 
				1633, 
				1656, 
				100
			}, 
			new int[]
			{
				1622, 
				1634, 
				1656, 
				100
			}, 
			new int[]
			{
				1622, 
				1635, 
				1656, 
				100
			}
		};
		private int[][] keys2 = new int[][]
		{
			new int[]
			{
				1622, 
				1633, 
				1657, 
				100
			}, 
			new int[]
			{
				1622, 
				1634, 
				1657, 
				100
			}, 
			new int[]
			{
				1622, 
				1635, 
				1657, 
				100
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
				1647, 
				1647, 
				15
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
			// All four slots are copied before any param write, so the search reflects the
			// incoming state.
			int[] searchValues = new int[]
			{
				param[643],
				param[641],
				param[2],
				param[83]
			};
			// Each case sets keys and weights together, so a found row index is valid in the
			// matching weight table.
			switch (param[643])
			{
			case 1564:
				searchValueMap = lotteryWeightMap1;
				searchKeys = keys1;
				break;
			case 1565:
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
			// The check comes after the lookup, so a matching row with param[49] equal to 300
			// still ends the call with nothing written.
			if (param[49] == 300)
			{
                return "";
			}
			lotteryWeight = searchValueMap[value_index];
			lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 1 sets param[764] to 2 and param[766] to 1647. A draw of 0 sets them to 1
			// and 5.
			param[764] = values[0][lot_value_idx];
			param[766] = values[1][lot_value_idx];
			param[768] = values[2][lot_value_idx];
			param[770] = values[3][lot_value_idx];
            return "";
		}
	}
}
