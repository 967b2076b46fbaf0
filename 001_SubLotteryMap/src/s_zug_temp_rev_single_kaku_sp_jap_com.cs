/*
 * The jap form of the two-table single draw: param[060] picks table 1 at 544 or table 2 at 566.
 * The key is param[060], [121], [131], [359], and the drawn column goes to param[149], [157] and
 * [165]. A failed selector or lookup writes nothing.
 */
namespace SubLotteryMap
{
	public class s_zug_temp_rev_single_kaku_sp_jap_com : MasterClass
	{
		int[][] lotteryWeightMap1;

		int[][] lotteryWeightMap2;

		int[][] keys1;

		int[][] keys2;

		int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}

			int[] target;
			int[][] lotteryWeightMap;
			int[][] keys;

			int index;
			int[] weights;
			int resultIdx;


			target = new int[4] { param[060], param[121], param[131], param[359] };

			switch (param[060])
			{
				case 544:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
				break;
				case 566:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
				break;
				// Values between the two codes, such as 550, are not accepted; only the exact
				// codes 544 and 566 proceed.
				default:
					return "";
			}

			
			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}

			
			weights = lotteryWeightMap[index];

			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			param[149] = values[0][resultIdx];
			param[157] = values[1][resultIdx];
			param[165] = values[2][resultIdx];

			return "";
		}
	}
} //namespace SubLotteryMap
