/*
 * Matches param slots 665, 31, 2, 1 and 710 against two key rows ending in 1660 or 1661. It draws
 * from the weight row in the same position and assigns the chosen entry of the one-row values
 * table to param[707]. The return value is always empty.
 */
namespace SubLotteryMap
{
	public class h_jap_ykk_nosakiyomi_makie_animal_giji_jitan : MasterClass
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
			}
		};
		private int[][] keys = new int[][]
		{
			new int[]
			{
				1621, 
				100, 
				100, 
				1, 
				1660
			}, 
			new int[]
			{
				1621, 
				100, 
				100, 
				1, 
				1661
			}
		};
		private int[][] values = new int[][]
		{
			new int[]
			{
				1619, 
				1618
			}
		};

        public override string Lottery(int[] param)
		{
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
			// Both key rows lead to weights {5, 5}, so the last entry only decides whether a draw
			// happens.
			int[] searchValues = new int[]
			{
				param[665],
				param[31],
				param[2],
				param[1],
				param[710]
			};
			int value_index = IndexOf(keys, searchValues);
			if (value_index == -1)
			{
                return "";
			}
			int[] lotteryWeight = lotteryWeightMap[value_index];
			int lot_value_idx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// A draw of 0 writes 1619 and a draw of 1 writes 1618.
			param[707] = values[0][lot_value_idx];
            return "";
		}
	}
}
