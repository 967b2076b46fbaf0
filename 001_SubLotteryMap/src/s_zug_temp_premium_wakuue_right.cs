/*
 * Ten near-identical classes each look up param[056] in their own key table and check that
 * param[145], param[153] and param[161] equal a fixed triple. If both pass, each draws one result
 * index from the matched weight row and copies column values[0..3] at that index into param[094],
 * [193], [201] and [209]. A failed lookup or a failed triple check returns with param untouched,
 * and each path returns an empty string. Several classes share single slot values, so only the
 * full triple separates one class's check from another's. The checked slots are the same ones the
 * rev and totu_sum classes in this document write.
 */
namespace SubLotteryMap
{
	public class s_zug_temp_premium_wakuue_right_1_com : MasterClass
	{
		/// <summary>
		/// Row i is used when keys row i matches, so this table must have at least as many rows as
		/// keys.
		/// </summary>
		int[][] lotteryWeightMap;

		int[][] keys;

		/// <summary>
		/// Four rows, one per output slot; every row must reach the largest index the draw can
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

			// Keys rows are compared against the one-element target built from param[056].
			index = IndexOf(keys, target);
			
			if (index == -1)
			{
				return "";
			}


			// Passes only on 978, 992, 993; for example 978, 992, 992 returns without a draw.
			if (param[145] != 978 || param[153] != 992 || param[161] != 993)
			{
				return "";
			}

			weights = lotteryWeightMap[index];

			// resultIdx is a column into values, not a row of keys.
			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			param[094] = values[0][resultIdx];
			param[193] = values[1][resultIdx];
			param[201] = values[2][resultIdx];
			param[209] = values[3][resultIdx];

			return "";
		}
	}

	public class s_zug_temp_premium_wakuue_right_2_com : MasterClass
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


			// Requires 976, 982, 982; from right_2 through right_8, param[145] steps down by 2
			// while the other two slots step up by 1.
			if (param[145] != 976 || param[153] != 982 || param[161] != 982)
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

	public class s_zug_temp_premium_wakuue_right_3_com : MasterClass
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


			// Requires 974, 983, 983; left ura4 also needs 974 in param[145], so only the later
			// two slots tell these checks apart.
			if (param[145] != 974 || param[153] != 983 || param[161] != 983)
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

	public class s_zug_temp_premium_wakuue_right_4_com : MasterClass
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


			// Requires 972, 984, 984; with 972 and 984 in the outer slots, param[153] alone
			// separates this class (984) from right_ura4 (990).
			if (param[145] != 972 || param[153] != 984 || param[161] != 984)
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

	public class s_zug_temp_premium_wakuue_right_5_com : MasterClass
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


			// Requires 970, 985, 985; for example 970, 985, 986 fails on param[161].
			if (param[145] != 970 || param[153] != 985 || param[161] != 985)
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

	public class s_zug_temp_premium_wakuue_right_6_com : MasterClass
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


			// Requires 968, 986, 986; left_7 shares 968 but needs 988 in both later slots.
			if (param[145] != 968 || param[153] != 986 || param[161] != 986)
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

	public class s_zug_temp_premium_wakuue_right_7_com : MasterClass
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


			// Requires 966, 987, 987; left_8 shares 966 but needs 989, 989.
			if (param[145] != 966 || param[153] != 987 || param[161] != 987)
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

	public class s_zug_temp_premium_wakuue_right_8_com : MasterClass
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


			// Requires 964, 988, 988; left_9 needs 964 with 990, 993, and left_7 needs 968 with
			// 988, 988.
			if (param[145] != 964 || param[153] != 988 || param[161] != 988)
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

	public class s_zug_temp_premium_wakuue_right_9_com : MasterClass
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


			// Requires 980, 989, 989, which breaks the step pattern of right_2 to right_8; left_8
			// shares 989, 989 but with 966 first.
			if (param[145] != 980 || param[153] != 989 || param[161] != 989)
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

	public class s_zug_temp_premium_wakuue_right_ura4_com : MasterClass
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


			// Requires 972, 990, 984; besides right_1's 992, 993, this is the only right triple
			// whose last two values differ.
			if (param[145] != 972 || param[153] != 990 || param[161] != 984)
			{
				return "";
			}

			weights = lotteryWeightMap[index];

			resultIdx = LotteryManager.GetLotteryResultIdx(weights);

			// All four writes share one resultIdx, so the outputs always come from a single
			// column.
			param[094] = values[0][resultIdx];
			param[193] = values[1][resultIdx];
			param[201] = values[2][resultIdx];
			param[209] = values[3][resultIdx];

			return "";
		}
	}
} //namespace SubLotteryMap
