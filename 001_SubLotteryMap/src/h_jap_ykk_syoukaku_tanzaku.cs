/*
 * A family of table-driven draws that read slots of the shared int array param, match them against
 * a key table, draw an index from the matching weight row through
 * LotteryManager.GetLotteryResultIdx and write the values at that index back into other slots of
 * param. The stages form a chain through param: hendo_mode fills 1281 and hendo_number fills 1282,
 * which hendo_1 reads. Each hendo stage then feeds the next, and the slip, zugara and zenkaiten
 * classes read the hendo outputs. The reach classes fill 715, which the giji classes read, so a
 * caller must run writers before readers. Every Lottery returns an empty string, and whenever it
 * bails out it leaves param untouched.
 */
namespace SubLotteryMap
{
	/// <summary>
	/// First draw of the hendo chain: keyed on slots 1281 and 1282, and the only hendo stage with
	/// no selector switch, so a single key/weight table pair covers every case.
	/// </summary>
	public class h_jap_ykk_syoukaku_hendo_1_com : MasterClass
	{
		/// <summary>
		/// Weight rows aligned one-for-one with the rows of keys: the row index found in keys is
		/// used directly here, so both tables must have the same row order and count.
		/// </summary>
		private int[][] lotteryWeightMap;

		/// <summary>
		/// Each row is a two-element key laid out as {param[1281], param[1282]}, in that order.
		/// </summary>
		private int[][] keys;

		/// <summary>
		/// Four result rows; every row must have an entry at each index GetLotteryResultIdx can
		/// return for any weight row.
		/// </summary>
		private int[][] values;

		public override string Lottery(int[] param)
		{
			// A global switch that disables every draw in this family; when set, no slot of param
			// is written.
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			// Key order must match the column order of keys, or no row will match.
			int[] array = new int[2]
			{
				param[1281],
				param[1282]
			};
			// -1 means no key row matched; the stage is then skipped and its output slots keep
			// whatever they held before.
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			// For example, if key row 2 matches, lotteryWeightMap[2] is passed in, and if the draw
			// returns 1, slots 1293, 1288, 1283 and 1280 receive values[0][1] through
			// values[3][1].
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[1293] = values[0][lotteryResultIdx];
			param[1288] = values[1][lotteryResultIdx];
			param[1283] = values[2][lotteryResultIdx];
			// Slot 1280 is also written by hendo_2 to hendo_5, so after a full run it holds the
			// value from the last hendo stage that reached its draw.
			param[1280] = values[3][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Second hendo stage: its key adds slot 1293, which hendo_1 writes, so it must run after
	/// hendo_1. The weight and key tables are split five ways by the value in slot 1282.
	/// </summary>
	public class h_jap_ykk_syoukaku_hendo_2_com : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] lotteryWeightMap3;

		private int[][] lotteryWeightMap4;

		private int[][] lotteryWeightMap5;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] keys3;

		private int[][] keys4;

		private int[][] keys5;

		/// <summary>
		/// One values table shared by all five weight tables, so every weight row, whichever table
		/// it comes from, indexes the same four result rows.
		/// </summary>
		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			// The selector slot 1282 is also the first key element, so a row in keysN can only
			// match when its first column equals the case value that picked keysN.
			int[] array = new int[3]
			{
				param[1282],
				param[1281],
				param[1293]
			};
			int[][] array2;
			int[][] array3;
			// Five selector values each pick a matching weight/key pair; any other value returns
			// at once with nothing written. Later stages accept fewer of these values (four,
			// three, then two), so the chain ends earlier for some of them.
			switch (param[1282])
			{
			case 3192:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 3194:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			case 3195:
				array2 = lotteryWeightMap3;
				array3 = keys3;
				break;
			case 3196:
				array2 = lotteryWeightMap4;
				array3 = keys4;
				break;
			case 3197:
				array2 = lotteryWeightMap5;
				array3 = keys5;
				break;
			default:
				return "";
			}
			// The row index found in the chosen key table is used in the weight table of the same
			// number; a keys3 index used with lotteryWeightMap2 would pick the wrong row.
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// Outputs sit one slot above hendo_1's (1294 vs 1293, 1289 vs 1288, 1284 vs 1283),
			// while 1280 is shared and overwritten.
			param[1294] = values[0][lotteryResultIdx];
			param[1289] = values[1][lotteryResultIdx];
			param[1284] = values[2][lotteryResultIdx];
			param[1280] = values[3][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Third hendo stage: same pattern as hendo_2, but it chains on slot 1294 from hendo_2 and
	/// accepts four selector values.
	/// </summary>
	public class h_jap_ykk_syoukaku_hendo_3_com : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] lotteryWeightMap3;

		private int[][] lotteryWeightMap4;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] keys3;

		private int[][] keys4;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			// The third key element is hendo_2's output, so running this stage before hendo_2
			// would key on a stale value.
			int[] array = new int[3]
			{
				param[1282],
				param[1281],
				param[1294]
			};
			int[][] array2;
			int[][] array3;
			// Only these four values of slot 1282 have tables here; any other value ends the chain
			// at this stage.
			switch (param[1282])
			{
			case 3192:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 3195:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			case 3196:
				array2 = lotteryWeightMap3;
				array3 = keys3;
				break;
			case 3197:
				array2 = lotteryWeightMap4;
				array3 = keys4;
				break;
			default:
				return "";
			}
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// The results go to 1295, 1290 and 1285, and overwrite 1280 from the earlier stage.
			param[1295] = values[0][lotteryResultIdx];
			param[1290] = values[1][lotteryResultIdx];
			param[1285] = values[2][lotteryResultIdx];
			param[1280] = values[3][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Fourth hendo stage, keyed on hendo_3's output in slot 1295 and split three ways by slot
	/// 1282.
	/// </summary>
	public class h_jap_ykk_syoukaku_hendo_4_com : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] lotteryWeightMap3;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] keys3;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[3]
			{
				param[1282],
				param[1281],
				param[1295]
			};
			int[][] array2;
			int[][] array3;
			// With three cases, any selector value other than these three draws nothing here, even
			// if earlier stages drew.
			switch (param[1282])
			{
			case 3192:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 3196:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			case 3197:
				array2 = lotteryWeightMap3;
				array3 = keys3;
				break;
			default:
				return "";
			}
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// The results go to 1296, 1291 and 1286, with 1280 overwritten again.
			param[1296] = values[0][lotteryResultIdx];
			param[1291] = values[1][lotteryResultIdx];
			param[1286] = values[2][lotteryResultIdx];
			param[1280] = values[3][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Last hendo stage, keyed on hendo_4's output in slot 1296, with two table pairs.
	/// </summary>
	public class h_jap_ykk_syoukaku_hendo_5_com : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[3]
			{
				param[1282],
				param[1281],
				param[1296]
			};
			int[][] array2;
			int[][] array3;
			// Only two selector values reach a draw at this stage.
			switch (param[1282])
			{
			case 3192:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 3197:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			default:
				return "";
			}
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// The results go to 1297, 1292 and 1287. For a chain that reaches this point, this
			// 1280 value is the one left in place.
			param[1297] = values[0][lotteryResultIdx];
			param[1292] = values[1][lotteryResultIdx];
			param[1287] = values[2][lotteryResultIdx];
			param[1280] = values[3][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Fills slot 1281, the first key element of hendo_1 and of every slip and sokuatari stage, so
	/// it must run before them. Its key is drawn from slots 1379, 1 and 1234.
	/// </summary>
	public class h_jap_ykk_syoukaku_hendo_mode_com : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			// Slot 1379 is both the selector and the first key element, so a matching row in keys1
			// starts with 3328 and one in keys2 starts with 3329.
			int[] array = new int[3]
			{
				param[1379],
				param[1],
				param[1234]
			};
			int[][] array2;
			int[][] array3;
			// Any other value in slot 1379 leaves 1281 unchanged.
			switch (param[1379])
			{
			case 3328:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 3329:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			default:
				return "";
			}
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// Only the first values row is read; for example, a drawn index of 0 stores
			// values[0][0] into 1281.
			param[1281] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Fills slot 1282, the selector and second key element of the hendo stages, from a one-element
	/// key on slot 1279.
	/// </summary>
	public class h_jap_ykk_syoukaku_hendo_number_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			// Single-element key: keys rows have one column holding a possible value of slot 1279.
			int[] array = new int[1]
			{
				param[1279]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// Whatever value is written here decides which hendo table pairs can apply later; a
			// value none of them list stops every hendo stage from 2 onward.
			param[1282] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Reads slot 1281 and hendo_1's outputs in 1293 and 1283, and writes one result to 1298, which
	/// zugara_1 reads, so it must run after hendo_1 and before zugara_1.
	/// </summary>
	public class h_jap_ykk_syoukaku_slip_1_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			// The key is {1281, 1293, 1283}; the second and third slots must already hold this
			// run's hendo_1 results.
			int[] array = new int[3]
			{
				param[1281],
				param[1293],
				param[1283]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// A missed key leaves 1298 as it was, and zugara_1 will then key on that older value.
			param[1298] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Same as slip_1, shifted one slot: it reads hendo_2's 1294 and 1284 and writes 1299 for
	/// zugara_2.
	/// </summary>
	public class h_jap_ykk_syoukaku_slip_2_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[3]
			{
				param[1281],
				param[1294],
				param[1284]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// Only the first values row is used, so values needs just one row.
			param[1299] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Reads hendo_3's outputs in 1295 and 1285 and writes 1300 for zugara_3.
	/// </summary>
	public class h_jap_ykk_syoukaku_slip_3_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[3]
			{
				param[1281],
				param[1295],
				param[1285]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// Result slot for the third position; zugara_3 pairs it with 1285.
			param[1300] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Reads hendo_4's outputs in 1296 and 1286 and writes 1301 for zugara_4.
	/// </summary>
	public class h_jap_ykk_syoukaku_slip_4_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[3]
			{
				param[1281],
				param[1296],
				param[1286]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// Result slot for the fourth position.
			param[1301] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Reads hendo_5's outputs in 1297 and 1287 and writes 1302 for zugara_5.
	/// </summary>
	public class h_jap_ykk_syoukaku_slip_5_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[3]
			{
				param[1281],
				param[1297],
				param[1287]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// Result slot for the fifth position.
			param[1302] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Writes the same three slots as hendo_1 (1293, 1288, 1283) but never 1280, and keys on {1281,
	/// 1282} instead of a previous stage's output. Between this class and hendo_1, whichever runs
	/// later decides those slots.
	/// </summary>
	public class h_jap_ykk_syoukaku_sokuatari_hendo_1_com : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[2]
			{
				param[1281],
				param[1282]
			};
			int[][] array2;
			int[][] array3;
			// Here slot 1281 is the selector, not 1282; values other than 3190 and 3191 skip the
			// draw.
			switch (param[1281])
			{
			case 3190:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 3191:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			default:
				return "";
			}
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[1293] = values[0][lotteryResultIdx];
			param[1288] = values[1][lotteryResultIdx];
			// Three values rows are read, unlike the four read by hendo_1.
			param[1283] = values[2][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Writes hendo_2's output slots 1294, 1289 and 1284 from the same {1281, 1282} key, with no
	/// dependence on an earlier stage's result.
	/// </summary>
	public class h_jap_ykk_syoukaku_sokuatari_hendo_2_com : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[2]
			{
				param[1281],
				param[1282]
			};
			int[][] array2;
			int[][] array3;
			switch (param[1281])
			{
			case 3190:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 3191:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			default:
				return "";
			}
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// Overwrites anything hendo_2 or an earlier run left in these slots.
			param[1294] = values[0][lotteryResultIdx];
			param[1289] = values[1][lotteryResultIdx];
			param[1284] = values[2][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Writes hendo_3's output slots 1295, 1290 and 1285, selected by slot 1281 as in the other
	/// sokuatari stages.
	/// </summary>
	public class h_jap_ykk_syoukaku_sokuatari_hendo_3_com : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[2]
			{
				param[1281],
				param[1282]
			};
			int[][] array2;
			int[][] array3;
			switch (param[1281])
			{
			case 3190:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 3191:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			default:
				return "";
			}
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[1295] = values[0][lotteryResultIdx];
			param[1290] = values[1][lotteryResultIdx];
			param[1285] = values[2][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Writes hendo_4's output slots 1296, 1291 and 1286.
	/// </summary>
	public class h_jap_ykk_syoukaku_sokuatari_hendo_4_com : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[2]
			{
				param[1281],
				param[1282]
			};
			int[][] array2;
			int[][] array3;
			switch (param[1281])
			{
			case 3190:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 3191:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			default:
				return "";
			}
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[1296] = values[0][lotteryResultIdx];
			param[1291] = values[1][lotteryResultIdx];
			param[1286] = values[2][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Writes hendo_5's output slots 1297, 1292 and 1287.
	/// </summary>
	public class h_jap_ykk_syoukaku_sokuatari_hendo_5_com : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[2]
			{
				param[1281],
				param[1282]
			};
			int[][] array2;
			int[][] array3;
			switch (param[1281])
			{
			case 3190:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 3191:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			default:
				return "";
			}
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[1297] = values[0][lotteryResultIdx];
			param[1292] = values[1][lotteryResultIdx];
			param[1287] = values[2][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// One-element key on slot 1283, written by hendo_1 or sokuatari_1; the result goes to 1318.
	/// Each zenkaiten class steps both slots by one.
	/// </summary>
	public class h_jap_ykk_syoukaku_zenkaiten_1_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[1]
			{
				param[1283]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// If 1283 matches no key row, 1318 keeps its earlier value.
			param[1318] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Reads 1284 and writes 1319.
	/// </summary>
	public class h_jap_ykk_syoukaku_zenkaiten_2_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[1]
			{
				param[1284]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[1319] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Reads 1285 and writes 1320.
	/// </summary>
	public class h_jap_ykk_syoukaku_zenkaiten_3_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[1]
			{
				param[1285]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[1320] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Reads 1286 and writes 1321.
	/// </summary>
	public class h_jap_ykk_syoukaku_zenkaiten_4_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[1]
			{
				param[1286]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[1321] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Reads 1287 and writes 1322.
	/// </summary>
	public class h_jap_ykk_syoukaku_zenkaiten_5_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[1]
			{
				param[1287]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[1322] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Keys on 1283 and slip_1's 1298, so it must follow both. It writes three slots spaced five
	/// apart (1303, 1308, 1313).
	/// </summary>
	public class h_jap_ykk_syoukaku_zugara_1_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[2]
			{
				param[1283],
				param[1298]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// For a drawn index i, the three slots receive values[0][i], values[1][i] and
			// values[2][i]; all three come from the same draw.
			param[1303] = values[0][lotteryResultIdx];
			param[1308] = values[1][lotteryResultIdx];
			param[1313] = values[2][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Position two: reads 1284 and 1299, and writes 1304, 1309 and 1314.
	/// </summary>
	public class h_jap_ykk_syoukaku_zugara_2_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[2]
			{
				param[1284],
				param[1299]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[1304] = values[0][lotteryResultIdx];
			param[1309] = values[1][lotteryResultIdx];
			param[1314] = values[2][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Position three: reads 1285 and 1300, and writes 1305, 1310 and 1315.
	/// </summary>
	public class h_jap_ykk_syoukaku_zugara_3_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[2]
			{
				param[1285],
				param[1300]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[1305] = values[0][lotteryResultIdx];
			param[1310] = values[1][lotteryResultIdx];
			param[1315] = values[2][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Position four: reads 1286 and 1301, and writes 1306, 1311 and 1316.
	/// </summary>
	public class h_jap_ykk_syoukaku_zugara_4_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[2]
			{
				param[1286],
				param[1301]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[1306] = values[0][lotteryResultIdx];
			param[1311] = values[1][lotteryResultIdx];
			param[1316] = values[2][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Position five: reads 1287 and 1302, and writes 1307, 1312 and 1317.
	/// </summary>
	public class h_jap_ykk_syoukaku_zugara_5_com : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[2]
			{
				param[1287],
				param[1302]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[1307] = values[0][lotteryResultIdx];
			param[1312] = values[1][lotteryResultIdx];
			param[1317] = values[2][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Writes slot 716 from a key whose last element is slot 715, which the reach classes write, so
	/// it must run after them. The high, jitan and low variants share identical code and differ
	/// only in their tables.
	/// </summary>
	public class h_jap_ykk_tanzaku_giji_high : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			// Key order is {31, 667, 20, 715}; keys rows must use the same column order.
			int[] array = new int[4]
			{
				param[31],
				param[667],
				param[20],
				param[715]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[716] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Same logic as giji_high; only its table contents can differ.
	/// </summary>
	public class h_jap_ykk_tanzaku_giji_jitan : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[4]
			{
				param[31],
				param[667],
				param[20],
				param[715]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[716] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Same logic as giji_high; only its table contents can differ.
	/// </summary>
	public class h_jap_ykk_tanzaku_giji_low : MasterClass
	{
		private int[][] lotteryWeightMap;

		private int[][] keys;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[4]
			{
				param[31],
				param[667],
				param[20],
				param[715]
			};
			int num = IndexOf(keys, array);
			if (num == -1)
			{
				return "";
			}
			int[] data = lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[716] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Writes slot 715 from a four-slot key, with slot 643 choosing between two table pairs.
	/// </summary>
	public class h_jap_ykk_tanzaku_reach_with_premium_high : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[4]
			{
				param[643],
				param[641],
				param[2],
				param[83]
			};
			int[][] array2;
			int[][] array3;
			// Only 1564 and 1565 have tables; other values leave 715 untouched.
			switch (param[643])
			{
			case 1564:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 1565:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			default:
				return "";
			}
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			// Checked only after a key match, and it still ends the call with no draw, so slot 49
			// holding 300 keeps 715 unchanged even when a row exists.
			if (param[49] == 300)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[715] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Same logic as reach_with_premium_high, including the slot 49 check; only its tables can
	/// differ.
	/// </summary>
	public class h_jap_ykk_tanzaku_reach_with_premium_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[4]
			{
				param[643],
				param[641],
				param[2],
				param[83]
			};
			int[][] array2;
			int[][] array3;
			switch (param[643])
			{
			case 1564:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 1565:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			default:
				return "";
			}
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			if (param[49] == 300)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[715] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Same logic as reach_with_premium_high, with its own tables.
	/// </summary>
	public class h_jap_ykk_tanzaku_reach_with_premium_low : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[4]
			{
				param[643],
				param[641],
				param[2],
				param[83]
			};
			int[][] array2;
			int[][] array3;
			switch (param[643])
			{
			case 1564:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 1565:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			default:
				return "";
			}
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			if (param[49] == 300)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[715] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Also writes 715, but selects its table on slot 634 and keys on {634, 2, 667, 83}, so 641 is
	/// not part of the key.
	/// </summary>
	public class h_jap_ykk_tanzaku_reach_without_premium_high : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[4]
			{
				param[634],
				param[2],
				param[667],
				param[83]
			};
			int[][] array2;
			int[][] array3;
			// Only 1537 and 1538 have tables; any other value skips the draw.
			switch (param[634])
			{
			case 1537:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 1538:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			default:
				return "";
			}
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			// Besides the slot 49 check shared with the with_premium classes, the draw is also
			// skipped when slot 641 holds 1766, even though 641 is not in the key.
			if (param[641] == 1766 || param[49] == 300)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			param[715] = values[0][lotteryResultIdx];
			return "";
		}
	}
	/// <summary>
	/// Same logic as reach_without_premium_high, including both skip checks; only its tables can
	/// differ.
	/// </summary>
	public class h_jap_ykk_tanzaku_reach_without_premium_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1;

		private int[][] lotteryWeightMap2;

		private int[][] keys1;

		private int[][] keys2;

		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			int[] array = new int[4]
			{
				param[634],
				param[2],
				param[667],
				param[83]
			};
			int[][] array2;
			int[][] array3;
			switch (param[634])
			{
			case 1537:
				array2 = lotteryWeightMap1;
				array3 = keys1;
				break;
			case 1538:
				array2 = lotteryWeightMap2;
				array3 = keys2;
				break;
			default:
				return "";
			}
			int num = IndexOf(array3, array);
			if (num == -1)
			{
				return "";
			}
			if (param[641] == 1766 || param[49] == 300)
			{
				return "";
			}
			int[] data = array2[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(data);
			// The last writer of 715 that reaches its draw decides what the giji classes key on.
			param[715] = values[0][lotteryResultIdx];
			return "";
		}
	}
}
