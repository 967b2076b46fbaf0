/*
 * Chooses between two tables by param[056] (414 uses table 1, 415 uses table 2) and looks up the
 * four-value key param[056], [121], [127], [355]. It then writes one drawn column of values into
 * param[145], [153] and [161]; any other selector or a missing row returns without writing.
 */
namespace SubLotteryMap
{
	public class s_zug_temp_rev_single_kaku_sp_com : MasterClass
	{
		int[][] lotteryWeightMap1;

		int[][] lotteryWeightMap2;

		int[][] keys1;

		int[][] keys2;

		/// <summary>
		/// Shared by both tables, so each row must cover any index drawn from either weight table.
		/// </summary>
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


			target = new int[4] { param[056], param[121], param[127], param[355] };

			switch (param[056])
			{
				case 414:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
				break;
				case 415:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
				break;
				default:
					// For example, 416, a selector the double class accepts, writes nothing here.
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
