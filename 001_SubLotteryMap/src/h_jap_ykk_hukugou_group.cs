

/*
 * Runs table-driven draws that fill slots of a shared int array, param. Each class builds a key
 * from chosen param slots, gets a row index from IndexOf over its keys table, passes the weight
 * row at that index to LotteryManager.GetLotteryResultIdx, and copies the chosen column of its
 * values table into fixed param slots. The bcd group classes write param[662], [663], [664], [669]
 * and [670]. The zugara_yokoku_count classes read 662 to 664 back as their key and write
 * param[671], which some bcd classes test in a gate and others put in their key. Every Lottery
 * returns an empty string, and leaves param unchanged when SubLotteryDataManager.NoExecute is set
 * or a lookup or gate fails.
 */
namespace SubLotteryMap
{
	/// <summary>
	/// Draws one of four outcome columns when param[100] is 1005 or 1002. That value picks
	/// lotteryWeightMap1 or lotteryWeightMap2, while both branches share one values table. The
	/// reachmezone1 classes put param[671] inside the key at position 3 rather than gating on it
	/// afterwards.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone1_reachme_before_zugara_ykk_nashi_high : MasterClass
	{
		/// <summary>
		/// One weight row per branch. Its column count (4) must equal the length of every values
		/// row, because the drawn index is used as a column into each of them. Here 205 of the
		/// total weight of 247 sits on column 0.
		/// </summary>
		private int[][] lotteryWeightMap1 = { new int[]{ 205, 36, 5, 1,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 102, 16, 2, 1,} };
		/// <summary>
		/// keys1 and keys2 each hold one row of six entries laid out in the same order as key. The
		/// 2 sits against param[625], and the 0s sit against param[100], param[660], param[671],
		/// param[49] and param[1352]. The row index found here is reused to pick the weight row, so
		/// keys rows and lotteryWeightMap rows must stay in step.
		/// </summary>
		private int[][] keys1 = { new int[]{ 0, 2, 0, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 2, 0, 0, 0, 0,}, };
		/// <summary>
		/// Five rows, one per output slot: rows 0 to 4 feed param[662], [663], [664], [669] and
		/// [670]. Row 4 is 1031 in every column, so param[670] gets 1031 whatever is drawn. Row 2
		/// runs 1001 to 1004, a distinct value per column.
		/// </summary>
		private int[][] values = { new int[]{ 34, 1461, 1488, 1505,}, new int[]{ 2249, 2008, 2004, 2002,}, new int[]{ 1001, 1002, 1003, 1004,}, new int[]{ 1124, 1125, 89, 1272,}, new int[]{ 1031, 1031, 1031, 1031,},};
		public override string Lottery(int[] param)
		{
			// Checked before any read of param, so with the flag set the array is left exactly as
			// passed in.
			if (SubLotteryDataManager.NoExecute) return "";
			// Reads up to param[1352], so param must hold at least 1353 elements or this line
			// throws IndexOutOfRangeException. The key is built before the branch is chosen and is
			// the same for both branches.
			int[] key = { param[100], param[625], param[660], param[671], param[49], param[1352], };
			// The null starts only satisfy definite assignment. The default case returns before
			// either variable is used, so no null reaches IndexOf.
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			// Only 1005 and 1002 lead to a draw; any other param[100] returns with param
			// untouched.
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			// Idx is a row of the selected keys table and also indexes the same row of the
			// selected weight table. A result of -1 ends the call before anything is written.
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			// Worked trace: with param[100] = 1005 and Idx 0, the weights are {205, 36, 5, 1}. If
			// result is 1, the writes below store 1461, 2008, 1002, 1125 and 1031.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// No return lies between these five writes, so one draw always sets all of them
			// together.
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Same flow as the reachmezone1 high class but with heavier later columns. Totals are 561 for
	/// 1005 and 261 for 1002, and param[670] is fixed at 1032.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone1_reachme_before_zugara_ykk_nashi_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 338, 172, 50, 1,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 169, 78, 13, 1,} };
		private int[][] keys1 = { new int[]{ 0, 2, 0, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 2, 0, 0, 0, 0,}, };
		/// <summary>
		/// values[0] repeats 1488 in columns 1 and 2, so those two outcomes give the same
		/// param[662]. They still differ in param[663] (2009 against 2005) and in param[664].
		/// </summary>
		private int[][] values = { new int[]{ 36, 1488, 1488, 1505,}, new int[]{ 2317, 2009, 2005, 2002,}, new int[]{ 1001, 1002, 1003, 1004,}, new int[]{ 1124, 1125, 89, 1272,}, new int[]{ 1032, 1032, 1032, 1032,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[625], param[660], param[671], param[49], param[1352], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			// With param[100] = 1002, the row is {169, 78, 13, 1} out of 261. Drawing column 3
			// writes 1505, 2002, 1004, 1272 and 1032.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Three-outcome variant: the weight rows and every values row have three columns, so values[3]
	/// offers only 1124, 1125 and 89.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone1_reachme_before_zugara_ykk_nashi_low : MasterClass
	{
		/// <summary>
		/// Weights total 400 for 1005 and 200 for 1002.
		/// </summary>
		private int[][] lotteryWeightMap1 = { new int[]{ 192, 177, 31,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 96, 89, 15,} };
		private int[][] keys1 = { new int[]{ 0, 2, 0, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 2, 0, 0, 0, 0,}, };
		private int[][] values = { new int[]{ 32, 1478, 1488,}, new int[]{ 2248, 2024, 2005,}, new int[]{ 1001, 1002, 1003,}, new int[]{ 1124, 1125, 89,}, new int[]{ 1031, 1031, 1031,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[625], param[660], param[671], param[49], param[1352], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			// Column 2 writes 1488, 2005, 1003, 89 and 1031.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Gated variant: param[671] is left out of the key. After the lookup, the draw runs only when
	/// param[671] is 1829, 1830 or 1831. Within this document, only the zugara_yokoku_count classes
	/// write param[671].
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone2_noreachme_before_zugara_ykk_ari_high : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 205, 36, 5, 1,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 102, 16, 2, 1,} };
		/// <summary>
		/// Six entries laid out like the reordered key below. The 2 sits at position 2, which here
		/// is param[625]; param[1352] has moved to position 1 and param[630] fills the last place.
		/// </summary>
		private int[][] keys1 = { new int[]{ 0, 0, 2, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 0, 2, 0, 0, 0,}, };
		/// <summary>
		/// param[670] is fixed at 1034 in all four columns. The other four rows equal those of the
		/// reachmezone1 high class.
		/// </summary>
		private int[][] values = { new int[]{ 34, 1461, 1488, 1505,}, new int[]{ 2249, 2008, 2004, 2002,}, new int[]{ 1001, 1002, 1003, 1004,}, new int[]{ 1124, 1125, 89, 1272,}, new int[]{ 1034, 1034, 1034, 1034,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			// This order differs from the reachmezone1 classes, and keys1 and keys2 are laid out
			// to match it. Reordering the key means reordering both tables the same way.
			int[] key = { param[100], param[1352], param[625], param[660], param[49], param[630], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			
				// The gate sits after IndexOf and before any write, so failing either check leaves
				// param untouched. With param[671] = 1830, the second comparison is false, the &&
				// chain is false, and the draw proceeds.
				if(param[671] != 1829 && param[671] != 1830 && param[671] != 1831)
				{
					return "";
				}
			int[] lotteryWeight = lotteryWeightMap[Idx];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Gated like the ari high class, with jitan weights totalling 561 and 261, and param[670]
	/// fixed at 1035.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone2_noreachme_before_zugara_ykk_ari_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 338, 172, 50, 1,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 169, 78, 13, 1,} };
		private int[][] keys1 = { new int[]{ 0, 0, 2, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 0, 2, 0, 0, 0,}, };
		private int[][] values = { new int[]{ 36, 1488, 1488, 1505,}, new int[]{ 2317, 2009, 2005, 2002,}, new int[]{ 1001, 1002, 1003, 1004,}, new int[]{ 1124, 1125, 89, 1272,}, new int[]{ 1035, 1035, 1035, 1035,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[1352], param[625], param[660], param[49], param[630], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			
				// A value such as 1832 passes all three != tests, so the method returns without
				// drawing.
				if(param[671] != 1829 && param[671] != 1830 && param[671] != 1831)
				{
					return "";
				}
			int[] lotteryWeight = lotteryWeightMap[Idx];
			// With 1005, the weights are {338, 172, 50, 1}. Column 0 writes 36, 2317, 1001, 1124
			// and 1035.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Three-column gated variant; param[670] is 1034 whichever column is drawn.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone2_noreachme_before_zugara_ykk_ari_low : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 192, 177, 31,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 96, 89, 15,} };
		private int[][] keys1 = { new int[]{ 0, 0, 2, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 0, 2, 0, 0, 0,}, };
		private int[][] values = { new int[]{ 32, 1478, 1488,}, new int[]{ 2248, 2024, 2005,}, new int[]{ 1001, 1002, 1003,}, new int[]{ 1124, 1125, 89,}, new int[]{ 1034, 1034, 1034,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[1352], param[625], param[660], param[49], param[630], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			
				// The check lists explicit values rather than a range, so accepting another value
				// means adding another && clause.
				if(param[671] != 1829 && param[671] != 1830 && param[671] != 1831)
				{
					return "";
				}
			int[] lotteryWeight = lotteryWeightMap[Idx];
			// Weights are {192, 177, 31} of 400 for 1005 and {96, 89, 15} of 200 for 1002.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Ungated variant: param[671] goes into the key at position 4 against a 0 in keys, so it takes
	/// part in the lookup instead of a separate check. param[670] is fixed at 1033.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone2_noreachme_before_zugara_ykk_nashi_high : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 205, 36, 5, 1,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 102, 16, 2, 1,} };
		/// <summary>
		/// Seven entries, one more than the ari variants, because param[671] joins the key.
		/// </summary>
		private int[][] keys1 = { new int[]{ 0, 0, 2, 0, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 0, 2, 0, 0, 0, 0,}, };
		private int[][] values = { new int[]{ 34, 1461, 1488, 1505,}, new int[]{ 2249, 2008, 2004, 2002,}, new int[]{ 1001, 1002, 1003, 1004,}, new int[]{ 1124, 1125, 89, 1272,}, new int[]{ 1033, 1033, 1033, 1033,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			// Same order as the ari variants, with param[671] inserted after param[660].
			int[] key = { param[100], param[1352], param[625], param[660], param[671], param[49], param[630], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			// keys1 and keys2 have seven entries to match this key. Any change to the key
			// length has to be matched in both tables.
			int Idx = IndexOf(keys, key);
			// Because param[671] is part of the key, its value now helps decide whether a row is
			// found at all.
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			// With param[100] = 1002 and column 2 drawn, param[662] = 1488, [663] = 2004, [664] =
			// 1003, [669] = 89 and [670] = 1033.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Jitan weights with the seven-entry key. The values equal those of the ari jitan class,
	/// including param[670] = 1035.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone2_noreachme_before_zugara_ykk_nashi_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 338, 172, 50, 1,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 169, 78, 13, 1,} };
		/// <summary>
		/// keys2 is identical to keys1, so the two branches differ only in their weights.
		/// </summary>
		private int[][] keys1 = { new int[]{ 0, 0, 2, 0, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 0, 2, 0, 0, 0, 0,}, };
		private int[][] values = { new int[]{ 36, 1488, 1488, 1505,}, new int[]{ 2317, 2009, 2005, 2002,}, new int[]{ 1001, 1002, 1003, 1004,}, new int[]{ 1124, 1125, 89, 1272,}, new int[]{ 1035, 1035, 1035, 1035,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[1352], param[625], param[660], param[671], param[49], param[630], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			// Column 1 writes 1488, 2009, 1002, 1125 and 1035.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Seven-entry key with three columns. param[670] is 1032 here, unlike the 1034 of the ari low
	/// class.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone2_noreachme_before_zugara_ykk_nashi_low : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 192, 177, 31,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 96, 89, 15,} };
		private int[][] keys1 = { new int[]{ 0, 0, 2, 0, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 0, 2, 0, 0, 0, 0,}, };
		private int[][] values = { new int[]{ 32, 1478, 1488,}, new int[]{ 2248, 2024, 2005,}, new int[]{ 1001, 1002, 1003,}, new int[]{ 1124, 1125, 89,}, new int[]{ 1032, 1032, 1032,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[1352], param[625], param[660], param[671], param[49], param[630], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			// Column 0 writes 32, 2248, 1001, 1124 and 1032.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Five-entry key without param[671] or param[630]; the gate on param[671] runs after the
	/// lookup. Its values differ from the noreachme classes in columns 1 and 2 (1488 and 1503, 2026
	/// and 2017).
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone2_reachme_before_zugara_ykk_ari_high : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 205, 36, 5, 1,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 102, 16, 2, 1,} };
		/// <summary>
		/// Five entries: the 2 sits against param[625], and the 0s against param[100], param[660],
		/// param[49] and param[1352].
		/// </summary>
		private int[][] keys1 = { new int[]{ 0, 2, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 2, 0, 0, 0,}, };
		private int[][] values = { new int[]{ 34, 1488, 1503, 1505,}, new int[]{ 2249, 2026, 2017, 2002,}, new int[]{ 1001, 1002, 1003, 1004,}, new int[]{ 1124, 1125, 89, 1272,}, new int[]{ 1031, 1031, 1031, 1031,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			// param[671] stays out of this key because the check below tests it directly.
			int[] key = { param[100], param[625], param[660], param[49], param[1352], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			
				// Same three accepted values as the other ari classes; anything else returns
				// before the draw.
				if(param[671] != 1829 && param[671] != 1830 && param[671] != 1831)
				{
					return "";
				}
			int[] lotteryWeight = lotteryWeightMap[Idx];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// With 1005 and column 2 drawn, the writes are 1503, 2017, 1003, 89 and 1031.
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Reachme ari jitan: column 2 carries 1504 and 2019, and param[670] is fixed at 1032.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone2_reachme_before_zugara_ykk_ari_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 338, 172, 50, 1,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 169, 78, 13, 1,} };
		private int[][] keys1 = { new int[]{ 0, 2, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 2, 0, 0, 0,}, };
		private int[][] values = { new int[]{ 36, 1488, 1504, 1505,}, new int[]{ 2317, 2026, 2019, 2002,}, new int[]{ 1001, 1002, 1003, 1004,}, new int[]{ 1124, 1125, 89, 1272,}, new int[]{ 1032, 1032, 1032, 1032,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[625], param[660], param[49], param[1352], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			
				// Failing here after a successful lookup still writes nothing, because the writes
				// follow this check.
				if(param[671] != 1829 && param[671] != 1830 && param[671] != 1831)
				{
					return "";
				}
			int[] lotteryWeight = lotteryWeightMap[Idx];
			// Weights are {338, 172, 50, 1} for 1005 and {169, 78, 13, 1} for 1002.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Three-column reachme ari variant. Column 2 writes 1505 and 2019 into param[662] and
	/// param[663], and param[670] is 1031.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone2_reachme_before_zugara_ykk_ari_low : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 192, 177, 31,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 96, 89, 15,} };
		private int[][] keys1 = { new int[]{ 0, 2, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 2, 0, 0, 0,}, };
		private int[][] values = { new int[]{ 32, 1478, 1505,}, new int[]{ 2248, 2026, 2019,}, new int[]{ 1001, 1002, 1003,}, new int[]{ 1124, 1125, 89,}, new int[]{ 1031, 1031, 1031,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[625], param[660], param[49], param[1352], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			
				// Same gate on param[671] as the other ari classes.
				if(param[671] != 1829 && param[671] != 1830 && param[671] != 1831)
				{
					return "";
				}
			int[] lotteryWeight = lotteryWeightMap[Idx];
			// Column 1 writes 1478, 2026, 1002, 1125 and 1031.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Reachme nashi high: a six-entry key with param[671] at position 3, and param[670] fixed at
	/// 1033.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone2_reachme_before_zugara_ykk_nashi_high : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 205, 36, 5, 1,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 102, 16, 2, 1,} };
		/// <summary>
		/// The 2 lines up with param[625] and the fourth 0 with param[671].
		/// </summary>
		private int[][] keys1 = { new int[]{ 0, 2, 0, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 2, 0, 0, 0, 0,}, };
		private int[][] values = { new int[]{ 34, 1488, 1503, 1505,}, new int[]{ 2249, 2026, 2017, 2002,}, new int[]{ 1001, 1002, 1003, 1004,}, new int[]{ 1124, 1125, 89, 1272,}, new int[]{ 1033, 1033, 1033, 1033,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[625], param[660], param[671], param[49], param[1352], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			// Weights total 247 for 1005 and 121 for 1002.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Reachme nashi jitan: same key layout as the high class, with param[670] fixed at 1034.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone2_reachme_before_zugara_ykk_nashi_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 338, 172, 50, 1,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 169, 78, 13, 1,} };
		private int[][] keys1 = { new int[]{ 0, 2, 0, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 2, 0, 0, 0, 0,}, };
		private int[][] values = { new int[]{ 36, 1488, 1504, 1505,}, new int[]{ 2317, 2026, 2019, 2002,}, new int[]{ 1001, 1002, 1003, 1004,}, new int[]{ 1124, 1125, 89, 1272,}, new int[]{ 1034, 1034, 1034, 1034,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[625], param[660], param[671], param[49], param[1352], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			// Column 3 writes 1505, 2002, 1004, 1272 and 1034.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Reachme nashi low: three columns, with param[670] fixed at 1032.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_tujo_reachmezone2_reachme_before_zugara_ykk_nashi_low : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 192, 177, 31,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 96, 89, 15,} };
		private int[][] keys1 = { new int[]{ 0, 2, 0, 0, 0, 0,}, };
		private int[][] keys2 = { new int[]{ 0, 2, 0, 0, 0, 0,}, };
		private int[][] values = { new int[]{ 32, 1478, 1505,}, new int[]{ 2248, 2026, 2019,}, new int[]{ 1001, 1002, 1003,}, new int[]{ 1124, 1125, 89,}, new int[]{ 1032, 1032, 1032,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[625], param[660], param[671], param[49], param[1352], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			// Column 2 writes 1505, 2019, 1003, 89 and 1032.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Two-outcome draw keyed on param[647], param[652], param[20] and param[49] instead of the
	/// reachme slots. keys1 and keys2 differ in their last entry, so the two branches expect
	/// different param[49] values.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_with_premium_high : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 218, 34,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 88, 19,} };
		/// <summary>
		/// The last entry lines up with param[49]: 1 in keys1 for param[100] = 1005, and 0 in keys2
		/// for 1002. The 2 lines up with param[647].
		/// </summary>
		private int[][] keys1 = { new int[]{ 0, 2, 0, 0, 1,}, };
		private int[][] keys2 = { new int[]{ 0, 2, 0, 0, 0,}, };
		/// <summary>
		/// Column 0 writes 19, 2294, 1001, 1124 and 1051; column 1 writes 1488, 2031, 1002, 1125
		/// and 1051.
		/// </summary>
		private int[][] values = { new int[]{ 19, 1488,}, new int[]{ 2294, 2031,}, new int[]{ 1001, 1002,}, new int[]{ 1124, 1125,}, new int[]{ 1051, 1051,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			// The highest slot read is param[652], so here param needs at least 653 elements.
			int[] key = { param[100], param[647], param[652], param[20], param[49], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			// Weights are {218, 34} of 252 for 1005 and {88, 19} of 107 for 1002.
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Premium jitan: weights are {175, 133} of 308 for 1005 and {66, 41} of 107 for 1002, and
	/// param[670] is fixed at 1052.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_with_premium_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 175, 133,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 66, 41,} };
		private int[][] keys1 = { new int[]{ 0, 2, 0, 0, 1,}, };
		private int[][] keys2 = { new int[]{ 0, 2, 0, 0, 0,}, };
		private int[][] values = { new int[]{ 42, 1488,}, new int[]{ 2296, 2031,}, new int[]{ 1001, 1002,}, new int[]{ 1124, 1125,}, new int[]{ 1052, 1052,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[647], param[652], param[20], param[49], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// Column 0 writes 42 and 2296; column 1 writes 1488 and 2031.
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Premium low: weights {185, 167} of 352 and {63, 44} of 107.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_with_premium_low : MasterClass
	{
		private int[][] lotteryWeightMap1 = { new int[]{ 185, 167,} };
		private int[][] lotteryWeightMap2 = { new int[]{ 63, 44,} };
		private int[][] keys1 = { new int[]{ 0, 2, 0, 0, 1,}, };
		private int[][] keys2 = { new int[]{ 0, 2, 0, 0, 0,}, };
		/// <summary>
		/// values[1] is 1411 in both columns, so param[663] gets 1411 whichever column wins; only
		/// param[662] (29 or 1511) and the next two slots vary.
		/// </summary>
		private int[][] values = { new int[]{ 29, 1511,}, new int[]{ 1411, 1411,}, new int[]{ 1001, 1002,}, new int[]{ 1124, 1125,}, new int[]{ 1051, 1051,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[647], param[652], param[20], param[49], };
			int[][] lotteryWeightMap = null;
			int[][] keys = null;
			switch(param[100])
			{
				case 1005:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1002:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				default: return "";
			}
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[662] = values[0][result];
			param[663] = values[1][result];
			param[664] = values[2][result];
			param[669] = values[3][result];
			param[670] = values[4][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// A second stage: its key is param[662], [663] and [664], the slots the bcd classes write, and
	/// it stores one drawn value in param[671]. There is no branch on param[100], and one weight
	/// table has a row for each of the 18 keys rows.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_zugara_yokoku_count_high : MasterClass
	{
		/// <summary>
		/// Row i pairs with keys row i, and each row has three weights. For example, row 0 {199,
		/// 72, 1} totals 272 and row 13 {398, 9, 1} totals 408.
		/// </summary>
		private int[][] lotteryWeightMap = { new int[]{ 199, 72, 1,}, new int[]{ 199, 60, 1,}, new int[]{ 199, 16, 1,}, new int[]{ 156, 24, 1,}, new int[]{ 156, 48, 1,}, new int[]{ 157, 12, 1,}, new int[]{ 124, 19, 1,}, new int[]{ 124, 40, 1,}, new int[]{ 124, 9, 1,}, new int[]{ 97, 82, 1,}, new int[]{ 97, 36, 1,}, new int[]{ 40, 46, 1,}, new int[]{ 40, 20, 1,}, new int[]{ 398, 9, 1,}, new int[]{ 77, 8, 1,}, new int[]{ 17, 1, 1,}, new int[]{ 132, 1, 1,}, new int[]{ 60, 1, 1,},};
		/// <summary>
		/// Each row follows the order {param[662], param[663], param[664]}. The third entry is 1
		/// throughout, and the first two run from {0, 0} to {6, 0}.
		/// </summary>
		private int[][] keys = { new int[]{ 0, 0, 1,}, new int[]{ 0, 1, 1,}, new int[]{ 0, 2, 1,}, new int[]{ 0, 3, 1,}, new int[]{ 0, 4, 1,}, new int[]{ 0, 5, 1,}, new int[]{ 1, 0, 1,}, new int[]{ 1, 1, 1,}, new int[]{ 1, 2, 1,}, new int[]{ 1, 3, 1,}, new int[]{ 1, 4, 1,}, new int[]{ 2, 0, 1,}, new int[]{ 2, 1, 1,}, new int[]{ 3, 0, 1,}, new int[]{ 3, 1, 1,}, new int[]{ 3, 2, 1,}, new int[]{ 3, 4, 1,}, new int[]{ 6, 0, 1,},};
		/// <summary>
		/// Only row 0 exists, and param[671] receives values[0][result].
		/// </summary>
		private int[][] values = { new int[]{ 1794, 1793, 1803, 1792, 1794, 2271, 1824, 1804, 2239, 1802, 1794, 1824, 1804, 1824, 1824, 1824, 1824, 1824,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			
				// If a bcd class returned early, these slots keep whatever they held before, and
				// that older content forms the key.
				int[] key = {
					param[662],
						param[663],
						param[664],
						
				};
			// A key of {1, 2, 1} lines up with keys row 8, whose weights are {124, 9, 1}.
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// The only slot this class writes. The ari bcd classes draw only when this slot is
			// 1829, 1830 or 1831.
			param[671] = values[0][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	public class h_jap_ykk_hukugou_group_bcd_zugara_yokoku_count_jitan : MasterClass
	{
		/// <summary>
		/// Rows 13 to 17, {398, 9, 1} through {60, 1, 1}, are the same in all three
		/// zugara_yokoku_count classes; only the first 13 rows differ.
		/// </summary>
		private int[][] lotteryWeightMap = { new int[]{ 227, 64, 1,}, new int[]{ 227, 56, 1,}, new int[]{ 227, 20, 1,}, new int[]{ 176, 24, 1,}, new int[]{ 176, 36, 1,}, new int[]{ 176, 16, 1,}, new int[]{ 143, 28, 1,}, new int[]{ 143, 28, 1,}, new int[]{ 143, 12, 1,}, new int[]{ 97, 48, 1,}, new int[]{ 98, 24, 1,}, new int[]{ 40, 28, 1,}, new int[]{ 40, 16, 1,}, new int[]{ 398, 9, 1,}, new int[]{ 77, 8, 1,}, new int[]{ 17, 1, 1,}, new int[]{ 132, 1, 1,}, new int[]{ 60, 1, 1,},};
		private int[][] keys = { new int[]{ 0, 0, 1,}, new int[]{ 0, 1, 1,}, new int[]{ 0, 2, 1,}, new int[]{ 0, 3, 1,}, new int[]{ 0, 4, 1,}, new int[]{ 0, 5, 1,}, new int[]{ 1, 0, 1,}, new int[]{ 1, 1, 1,}, new int[]{ 1, 2, 1,}, new int[]{ 1, 3, 1,}, new int[]{ 1, 4, 1,}, new int[]{ 2, 0, 1,}, new int[]{ 2, 1, 1,}, new int[]{ 3, 0, 1,}, new int[]{ 3, 1, 1,}, new int[]{ 3, 2, 1,}, new int[]{ 3, 4, 1,}, new int[]{ 6, 0, 1,},};
		private int[][] values = { new int[]{ 1794, 1793, 1803, 1792, 1794, 2271, 1824, 1804, 2239, 1802, 1794, 1824, 1804, 1824, 1824, 1824, 1824, 1824,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			
				int[] key = {
					param[662],
						param[663],
						param[664],
						
				};
			// Row 0 here is {227, 64, 1}, totalling 292.
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[671] = values[0][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Low variant: keys and values match the other two classes; only the weights in rows 0 to 12
	/// differ.
	/// </summary>
	public class h_jap_ykk_hukugou_group_bcd_zugara_yokoku_count_low : MasterClass
	{
		/// <summary>
		/// Row 9 {97, 96, 1} lines up with key {1, 3, 1}, and the weights total 194.
		/// </summary>
		private int[][] lotteryWeightMap = { new int[]{ 218, 49, 1,}, new int[]{ 218, 63, 1,}, new int[]{ 218, 23, 1,}, new int[]{ 167, 36, 1,}, new int[]{ 167, 48, 1,}, new int[]{ 167, 20, 1,}, new int[]{ 134, 32, 1,}, new int[]{ 134, 48, 1,}, new int[]{ 134, 20, 1,}, new int[]{ 97, 96, 1,}, new int[]{ 97, 48, 1,}, new int[]{ 40, 70, 1,}, new int[]{ 40, 40, 1,}, new int[]{ 398, 9, 1,}, new int[]{ 77, 8, 1,}, new int[]{ 17, 1, 1,}, new int[]{ 132, 1, 1,}, new int[]{ 60, 1, 1,},};
		private int[][] keys = { new int[]{ 0, 0, 1,}, new int[]{ 0, 1, 1,}, new int[]{ 0, 2, 1,}, new int[]{ 0, 3, 1,}, new int[]{ 0, 4, 1,}, new int[]{ 0, 5, 1,}, new int[]{ 1, 0, 1,}, new int[]{ 1, 1, 1,}, new int[]{ 1, 2, 1,}, new int[]{ 1, 3, 1,}, new int[]{ 1, 4, 1,}, new int[]{ 2, 0, 1,}, new int[]{ 2, 1, 1,}, new int[]{ 3, 0, 1,}, new int[]{ 3, 1, 1,}, new int[]{ 3, 2, 1,}, new int[]{ 3, 4, 1,}, new int[]{ 6, 0, 1,},};
		private int[][] values = { new int[]{ 1794, 1793, 1803, 1792, 1794, 2271, 1824, 1804, 2239, 1802, 1794, 1824, 1804, 1824, 1824, 1824, 1824, 1824,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			
				int[] key = {
					param[662],
						param[663],
						param[664],
						
				};
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// Writes param[671] and nothing else.
			param[671] = values[0][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Writes param[663] only, after a gate that needs at least one of 18 slot tests to hold. The
	/// key is the constant {0}, so the lookup doesn't depend on param.
	/// </summary>
	public class h_jap_ykk_hukugou_group_c_settings1_high : MasterClass
	{
		/// <summary>
		/// A single weight of 1000.
		/// </summary>
		private int[][] lotteryWeightMap = { new int[]{ 1000,},};
		private int[][] keys = { new int[]{ 0,},};
		private int[][] values = { new int[]{ 1, 2,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			
				int[] key = {
					0,
				};
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			
				// All tests are != joined by &&, so the method returns unless some slot holds a
				// listed value. Those are param[672] of 1833 or 1834, param[630] of 1494 or 1495,
				// param[41] in {460, 461, 532, 536, 537, 538}, or the listed value of param[632],
				// [658], [126], [778], [122] or [646]. Evaluation stops at the first equal slot,
				// and the highest slot read is 778.
				if(param[672] != 1833
				 && 
				param[672] != 1834
				 && 
				param[632] != 1752
				 && 
				param[630] != 1494
				 && 
				param[630] != 1495
				 && 
				param[658] != 1802
				 && 
				param[126] != 1070
				 && 
				param[126] != 1120
				 && 
				param[778] != 1617
				 && 
				param[122] != 1100
				 && 
				param[122] != 1101
				 && 
				param[41] != 460
				 && 
				param[41] != 461
				 && 
				param[41] != 532
				 && 
				param[41] != 536
				 && 
				param[41] != 537
				 && 
				param[41] != 538
				 && 
				param[646] != 1776)
				{
					return "";
				}
			int[] lotteryWeight = lotteryWeightMap[Idx];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// param[663] is the slot the bcd classes also write and the zugara_yokoku_count
			// classes read as the middle key entry. Whichever of these runs last leaves its value
			// there.
			param[663] = values[0][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Same gate and key as the high variant, with three weighted columns.
	/// </summary>
	public class h_jap_ykk_hukugou_group_c_settings1_jitan : MasterClass
	{
		private int[][] lotteryWeightMap = { new int[]{ 105, 50, 50,},};
		private int[][] keys = { new int[]{ 0,},};
		/// <summary>
		/// Columns 0 and 1 both hold 1, so 155 of the total weight of 205 leads to 1 and 50 leads
		/// to 2.
		/// </summary>
		private int[][] values = { new int[]{ 1, 1, 2,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			
				int[] key = {
					0,
				};
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			
				// Returns unless param[672], [632], [630], [658], [126], [778], [122], [41] or
				// [646] holds one of its listed values.
				if(param[672] != 1833
				 && 
				param[672] != 1834
				 && 
				param[632] != 1752
				 && 
				param[630] != 1494
				 && 
				param[630] != 1495
				 && 
				param[658] != 1802
				 && 
				param[126] != 1070
				 && 
				param[126] != 1120
				 && 
				param[778] != 1617
				 && 
				param[122] != 1100
				 && 
				param[122] != 1101
				 && 
				param[41] != 460
				 && 
				param[41] != 461
				 && 
				param[41] != 532
				 && 
				param[41] != 536
				 && 
				param[41] != 537
				 && 
				param[41] != 538
				 && 
				param[646] != 1776)
				{
					return "";
				}
			int[] lotteryWeight = lotteryWeightMap[Idx];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// The drawn column picks 1 or 2 for param[663].
			param[663] = values[0][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Low variant of the same gated draw.
	/// </summary>
	public class h_jap_ykk_hukugou_group_c_settings1_low : MasterClass
	{
		/// <summary>
		/// Weights {210, 30, 60} total 300: 240 of that leads to 1 through columns 0 and 1, and 60
		/// leads to 2.
		/// </summary>
		private int[][] lotteryWeightMap = { new int[]{ 210, 30, 60,},};
		private int[][] keys = { new int[]{ 0,},};
		private int[][] values = { new int[]{ 1, 1, 2,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			
				int[] key = {
					0,
				};
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			
				// Identical condition to the high and jitan variants; a change to one should be
				// weighed for all three.
				if(param[672] != 1833
				 && 
				param[672] != 1834
				 && 
				param[632] != 1752
				 && 
				param[630] != 1494
				 && 
				param[630] != 1495
				 && 
				param[658] != 1802
				 && 
				param[126] != 1070
				 && 
				param[126] != 1120
				 && 
				param[778] != 1617
				 && 
				param[122] != 1100
				 && 
				param[122] != 1101
				 && 
				param[41] != 460
				 && 
				param[41] != 461
				 && 
				param[41] != 532
				 && 
				param[41] != 536
				 && 
				param[41] != 537
				 && 
				param[41] != 538
				 && 
				param[646] != 1776)
				{
					return "";
				}
			int[] lotteryWeight = lotteryWeightMap[Idx];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[663] = values[0][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// No gate and no branch: the key {param[100], param[661]} is looked up against the single row
	/// {0, 690}.
	/// </summary>
	public class h_jap_ykk_hukugou_group_c_settings2_high : MasterClass
	{
		private int[][] lotteryWeightMap = { new int[]{ 2,},};
		private int[][] keys = { new int[]{ 0, 690,},};
		/// <summary>
		/// values[0] has one entry, so any write stores 16 in param[663].
		/// </summary>
		private int[][] values = { new int[]{ 16,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			// Reads only slots up to 661.
			int[] key = { param[100], param[661], };
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[663] = values[0][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Same tables and flow as the c_settings2 high class.
	/// </summary>
	public class h_jap_ykk_hukugou_group_c_settings2_jitan : MasterClass
	{
		private int[][] lotteryWeightMap = { new int[]{ 2,},};
		private int[][] keys = { new int[]{ 0, 690,},};
		private int[][] values = { new int[]{ 16,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[661], };
			int Idx = IndexOf(keys, key);
			// A -1 here returns before anything is written, as in the high variant.
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			param[663] = values[0][result];
			return "";
		}
	}
}
namespace SubLotteryMap
{
	/// <summary>
	/// Same tables and flow as the other two c_settings2 classes.
	/// </summary>
	public class h_jap_ykk_hukugou_group_c_settings2_low : MasterClass
	{
		private int[][] lotteryWeightMap = { new int[]{ 2,},};
		private int[][] keys = { new int[]{ 0, 690,},};
		private int[][] values = { new int[]{ 16,},};
		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute) return "";
			int[] key = { param[100], param[661], };
			int Idx = IndexOf(keys, key);
			if (Idx == -1) return "";
			int[] lotteryWeight = lotteryWeightMap[Idx];
			int result = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			// Stores 16 in param[663], overwriting whatever a bcd or c_settings1 draw left there.
			param[663] = values[0][result];
			return "";
		}
	}
}
