/*
 * Picks one of ten key/weight table pairs by param[056] (416 to 425), finds the row matching a
 * four-value key, draws one index and writes the three values rows into param[145], param[153] and
 * param[161]. Table n pairs lotteryWeightMap n with keys n, while all ten share one values table.
 * An unlisted selector or an unmatched key returns with param unchanged.
 */
namespace SubLotteryMap
{
	public class s_zug_temp_rev_double_sp_com : MasterClass
	{
		int[][] lotteryWeightMap1;

		int[][] lotteryWeightMap2;

		int[][] lotteryWeightMap3;

		int[][] lotteryWeightMap4;

		int[][] lotteryWeightMap5;

		int[][] lotteryWeightMap6;

		int[][] lotteryWeightMap7;

		int[][] lotteryWeightMap8;

		int[][] lotteryWeightMap9;

		int[][] lotteryWeightMap10;

		int[][] keys1;

		int[][] keys2;

		int[][] keys3;

		int[][] keys4;

		int[][] keys5;

		int[][] keys6;

		int[][] keys7;

		int[][] keys8;

		int[][] keys9;

		int[][] keys10;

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


			// Built before the switch; param[056] is both selector and first key element, so the
			// chosen table is searched with the code that chose it. param[127] is the slot the
			// reachline classes write.
			target = new int[4] { param[056], param[121], param[127], param[355] };

			switch (param[056])
			{
				case 416:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
				break;
				case 417:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
				break;
				case 418:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
				break;
				case 419:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
				break;
				case 420:
					lotteryWeightMap = lotteryWeightMap5;
					keys = keys5;
				break;
				case 421:
					lotteryWeightMap = lotteryWeightMap6;
					keys = keys6;
				break;
				case 422:
					lotteryWeightMap = lotteryWeightMap7;
					keys = keys7;
				break;
				case 423:
					lotteryWeightMap = lotteryWeightMap8;
					keys = keys8;
				break;
				case 424:
					lotteryWeightMap = lotteryWeightMap9;
					keys = keys9;
				break;
				case 425:
					lotteryWeightMap = lotteryWeightMap10;
					keys = keys10;
				break;
				default:
					// For example, 415 lands here and nothing is written.
					return "";
			}

			
			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}

			
			weights = lotteryWeightMap[index];

			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			param[145] = values[0][resultIdx];
			param[153] = values[1][resultIdx];
			param[161] = values[2][resultIdx];

			return "";
		}
	}
} //namespace SubLotteryMap
