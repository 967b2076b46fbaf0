/*
 * Follows the same flow as the non-jap double class, but with six tables selected by param[060]
 * values 558 to 560 and 580 to 582. Every param slot except 121 is shifted up by 4: the key comes
 * from 060, 121, 131 and 359, and the outputs go to 149, 157 and 165.
 */
namespace SubLotteryMap
{
	public class s_zug_temp_rev_double_sp_jap_com : MasterClass
	{
		int[][] lotteryWeightMap1;

		int[][] lotteryWeightMap2;

		int[][] lotteryWeightMap3;

		int[][] lotteryWeightMap4;

		int[][] lotteryWeightMap5;

		int[][] lotteryWeightMap6;

		int[][] keys1;

		int[][] keys2;

		int[][] keys3;

		int[][] keys4;

		int[][] keys5;

		int[][] keys6;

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


			// param[131] is the slot the jap reachline class writes.
			target = new int[4] { param[060], param[121], param[131], param[359] };

			switch (param[060])
			{
				case 558:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
				break;
				case 559:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
				break;
				case 560:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
				break;
				case 580:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
				break;
				case 581:
					lotteryWeightMap = lotteryWeightMap5;
					keys = keys5;
				break;
				case 582:
					lotteryWeightMap = lotteryWeightMap6;
					keys = keys6;
				break;
				// Values in the gap, such as 570, land here and write nothing.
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
