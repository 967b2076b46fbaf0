/*
 * Four classes each look up param[056] in their own key table. Only when param[145], param[153]
 * and param[161] hold that class's fixed triple do they draw one result index and copy column
 * values[0..3] at it into param[094], [193], [201] and [209]. A failed lookup or a failed triple
 * leaves param untouched, and every path returns an empty string.
 */
namespace SubLotteryMap
{
	public class s_zug_temp_premium_wakuue_left_7_com : MasterClass
	{
		/// <summary>
		/// Row i holds the weights used when keys row i matches, so the two tables need the same
		/// row count.
		/// </summary>
		int[][] lotteryWeightMap;

		int[][] keys;

		/// <summary>
		/// Needs four rows, one per output slot, each long enough for any index the draw can
		/// return.
		/// </summary>
		int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}

			int[] target;
			int index;
			int[] weights;
			int resultIdx;


			target = new int[1] { param[056] };

			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}


			// Passes only on 968, 988, 988; for example 968, 988, 987 returns before the draw.
			if (param[145] != 968 || param[153] != 988 || param[161] != 988)
			{
				return "";
			}

			weights = lotteryWeightMap[index];

			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			param[094] = values[0][resultIdx];
			param[193] = values[1][resultIdx];
			param[201] = values[2][resultIdx];
			param[209] = values[3][resultIdx];

			return "";
		}
	}

	public class s_zug_temp_premium_wakuue_left_8_com : MasterClass
	{
		int[][] lotteryWeightMap;

		int[][] keys;

		int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}

			int[] target;
			int index;
			int[] weights;
			int resultIdx;


			target = new int[1] { param[056] };

			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}


			// Requires 966, 989, 989; a mismatch in any one slot skips the draw.
			if (param[145] != 966 || param[153] != 989 || param[161] != 989)
			{
				return "";
			}

			weights = lotteryWeightMap[index];

			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			param[094] = values[0][resultIdx];
			param[193] = values[1][resultIdx];
			param[201] = values[2][resultIdx];
			param[209] = values[3][resultIdx];

			return "";
		}
	}

	public class s_zug_temp_premium_wakuue_left_9_com : MasterClass
	{
		int[][] lotteryWeightMap;

		int[][] keys;

		int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}

			int[] target;
			int index;
			int[] weights;
			int resultIdx;


			target = new int[1] { param[056] };

			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}


			// Requires 964, 990, 993; unlike left_7 and left_8, the last two slots differ here.
			if (param[145] != 964 || param[153] != 990 || param[161] != 993)
			{
				return "";
			}

			weights = lotteryWeightMap[index];

			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			param[094] = values[0][resultIdx];
			param[193] = values[1][resultIdx];
			param[201] = values[2][resultIdx];
			param[209] = values[3][resultIdx];

			return "";
		}
	}

	public class s_zug_temp_premium_wakuue_left_ura4_com : MasterClass
	{
		int[][] lotteryWeightMap;

		int[][] keys;

		int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}

			int[] target;
			int index;
			int[] weights;
			int resultIdx;


			target = new int[1] { param[056] };

			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}


			// Requires 974, 992, 985; the lookup above changes nothing, so the order of the two
			// early exits does not affect the result.
			if (param[145] != 974 || param[153] != 992 || param[161] != 985)
			{
				return "";
			}

			weights = lotteryWeightMap[index];

			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			param[094] = values[0][resultIdx];
			param[193] = values[1][resultIdx];
			param[201] = values[2][resultIdx];
			param[209] = values[3][resultIdx];

			return "";
		}
	}
} //namespace SubLotteryMap
