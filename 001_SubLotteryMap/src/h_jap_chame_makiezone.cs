/*
 * Each class makes one weighted table draw over a shared int[] parameter array. It returns early
 * when SubLotteryDataManager.NoExecute is set, builds a key from chosen param slots and finds its
 * row in keys with the inherited IndexOf. After a per-class guard,
 * LotteryManager.GetLotteryResultIdx picks an index from that row's weights, and
 * values[column][index] is written back into param. The makiezone classes write slots 630, 631 and
 * 407. Their keys read 407 and 1362 (end_at) or 630 (sashikae), so running one class after another
 * on the same array can change which row the next one matches. The renzoku class selects its table
 * by slot 631 and writes slots 1361 to 1375. Every path returns an empty string, so results reach
 * the caller only through param.
 */
using System;

namespace SubLotteryMap
{
	/// <summary>
	/// Nine-slot key that includes param[4]. After a row matches, it still writes nothing when
	/// param[102] equals 1031.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai_xxxo_togai_nohoryu0_jitan : MasterClass
	{
		/// <summary>
		/// One weight row per key row. The row at the position IndexOf returns goes to
		/// GetLotteryResultIdx, so every index that row can yield must exist in each values column.
		/// </summary>
		private int[][] lotteryWeightMap;

		/// <summary>
		/// Each row is matched against the nine-slot input built below, so its entries must follow
		/// the same slot order: 573, 4, 407, 41, 2, 1, 625, 551, 1362.
		/// </summary>
		private int[][] keys;

		/// <summary>
		/// Column-major: values[0], values[1] and values[2] supply param[630], param[631] and
		/// param[407]. All three are read at the same drawn index, so the three columns must stay
		/// aligned entry for entry.
		/// </summary>
		private int[][] values;

		/// <summary>
		/// Reads and writes the caller's param in place. The caller must pass an array long enough
		/// for index 1362, the highest slot used here.
		/// </summary>
		public override string Lottery(int[] param)
		{
			// Checked before anything else, so when draws are globally disabled no slot is read or
			// written.
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			// The key is a fresh array of current slot values. Changing the order or the slot set
			// here means every key row must change to match.
			int[] input = new int[]
			{
				param[573],
				param[4],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			// A non-negative result is a row position shared by keys and lotteryWeightMap.
			int num = base.IndexOf(this.keys, input);
			// -1 means no key row matched; param is left exactly as it was passed in.
			if (num == -1)
			{
				return "";
			}
			// This guard runs after the lookup, so even a matching key produces no write when
			// param[102] is 1031. Moving it above the lookup would not change the outcome.
			if (param[102] == 1031)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			// The returned position indexes a column entry, not a key row. It is reused for all
			// three values columns below.
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			// param[407] is also the third key entry. Because it is overwritten here, calling
			// Lottery again on the same array may match a different row or none.
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same key layout, lookup and param[102] == 1031 guard as the class above; only the tables
	/// held in its fields differ.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai_xxxo_togai_nohoryu0_low : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[4],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			if (param[102] == 1031)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Eight-slot key without param[4]. Instead, after a match, param[4] must be one of 7 through
	/// 14, so param[4] = 6 finds its row yet writes nothing.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai_xxxo_togai1_8before_high : MasterClass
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
			// Slot 4 is left out of the key, so key rows here have eight entries in the order 573,
			// 407, 41, 2, 1, 625, 551, 1362.
			int[] input = new int[]
			{
				param[573],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			// Accepts exactly the eight values 7 to 14 inclusive; 15, 0 or negatives return with
			// param unchanged.
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9 && param[4] != 8 && param[4] != 7)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			// The same three-slot write as the first class, done only after both the match and the
			// range check pass.
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same eight-slot key and 7 to 14 range check on param[4] as the class above; its own tables
	/// decide the outcome.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai_xxxo_togai1_8before_jitan : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9 && param[4] != 8 && param[4] != 7)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same eight-slot key and 7 to 14 range check again, differing only in the tables its fields
	/// hold.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai_xxxo_togai1_8before_low : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9 && param[4] != 8 && param[4] != 7)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Nine-slot key like the first class but with no second guard: any matched row is drawn and
	/// written, whatever param[102] holds.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai_high : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[4],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			// No condition sits between the lookup and the draw here, so a match alone is enough
			// to overwrite 630, 631 and 407.
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same unguarded nine-slot flow as the class above, with its own tables.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai_jitan : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[4],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same unguarded nine-slot flow, with its own tables.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai_low : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[4],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Eight-slot key with a narrower param[4] range of 10 to 14. For example, param[4] = 9 passes
	/// the 7 to 14 classes but writes nothing here.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai4_8before_high : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			// Five accepted values, 10 to 14 inclusive. Every other value of param[4] returns
			// after a successful lookup without writing.
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same eight-slot key and 10 to 14 range as the class above.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai4_8before_jitan : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same eight-slot key and 10 to 14 range, differing only in its tables.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_ooox_togai4_8before_low : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Nine-slot key with no guard after the lookup, like the class at the first gase block.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai_high : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[4],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same unguarded nine-slot flow, with its own tables.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai_jitan : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[4],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same unguarded nine-slot flow, with its own tables.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai_low : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[4],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Eight-slot key with param[4] limited to 9 to 14. For example, 9 is accepted here but
	/// rejected by the 10 to 14 classes.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai3_8before_high : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			// Six accepted values; param[4] = 8 stops here even though a key row matched.
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same eight-slot key and 9 to 14 range as the class above.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai3_8before_jitan : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same eight-slot key and 9 to 14 range, differing only in its tables.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_xoox_togai3_8before_low : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Nine-slot key, no second guard; any match leads straight to the draw.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai_high : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[4],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same unguarded nine-slot flow, with its own tables.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai_jitan : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[4],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same unguarded nine-slot flow, with its own tables.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai_low : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[4],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Eight-slot key with param[4] limited to 8 to 14, one wider than the 9 to 14 classes.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai2_8before_high : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			// Seven accepted values; param[4] = 7 is rejected here but accepted by the 7 to 14
			// classes.
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9 && param[4] != 8)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same eight-slot key and 8 to 14 range as the class above.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai2_8before_jitan : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9 && param[4] != 8)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same eight-slot key and 8 to 14 range, differing only in its tables.
	/// </summary>
	public class h_jap_chame_makiezone_end_at_togai1before_gase_xxox_togai2_8before_low : MasterClass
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
			int[] input = new int[]
			{
				param[573],
				param[407],
				param[41],
				param[2],
				param[1],
				param[625],
				param[551],
				param[1362]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9 && param[4] != 8)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Four-slot key built from 625, 547, 624 and 630, followed by a 7 to 14 check on param[4].
	/// Slot 630 is both read into the key and overwritten, so the row matched depends on whatever
	/// an earlier write left in 630.
	/// </summary>
	public class h_jap_chame_makiezone_sashikae_horyuu_zencho_high : MasterClass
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
			// Key rows here have four entries in this order. The last one is the current
			// param[630], which the end_at classes write.
			int[] input = new int[]
			{
				param[625],
				param[547],
				param[624],
				param[630]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			// Same eight-value range, 7 to 14, as the togai1_8before classes, applied only after a
			// key match.
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9 && param[4] != 8 && param[4] != 7)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			// Replaces the slot that was the last key entry, so a second call on the same array
			// looks up with the new value.
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same four-slot key and 7 to 14 range as the class above, with its own tables.
	/// </summary>
	public class h_jap_chame_makiezone_sashikae_horyuu_zencho_jitan : MasterClass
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
			int[] input = new int[]
			{
				param[625],
				param[547],
				param[624],
				param[630]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9 && param[4] != 8 && param[4] != 7)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same four-slot key and 7 to 14 range, differing only in its tables.
	/// </summary>
	public class h_jap_chame_makiezone_sashikae_horyuu_zencho_low : MasterClass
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
			int[] input = new int[]
			{
				param[625],
				param[547],
				param[624],
				param[630]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9 && param[4] != 8 && param[4] != 7)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Three-slot key of 625, 624 and 630, then param[4] must be 8 to 14. Slot 547 is not read,
	/// unlike the horyuu variants.
	/// </summary>
	public class h_jap_chame_makiezone_sashikae_togai_normal_high : MasterClass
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
			// Three entries in this order. As in the horyuu classes, param[630] is read here and
			// later overwritten.
			int[] input = new int[]
			{
				param[625],
				param[624],
				param[630]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			// Seven accepted values, 8 to 14. For example, param[4] = 7 passes the horyuu classes
			// but not this one.
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9 && param[4] != 8)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same three-slot key and 8 to 14 range as the class above.
	/// </summary>
	public class h_jap_chame_makiezone_sashikae_togai_normal_jitan : MasterClass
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
			int[] input = new int[]
			{
				param[625],
				param[624],
				param[630]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9 && param[4] != 8)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Same three-slot key and 8 to 14 range, differing only in its tables.
	/// </summary>
	public class h_jap_chame_makiezone_sashikae_togai_normal_low : MasterClass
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
			int[] input = new int[]
			{
				param[625],
				param[624],
				param[630]
			};
			int num = base.IndexOf(this.keys, input);
			if (num == -1)
			{
				return "";
			}
			if (param[4] != 14 && param[4] != 13 && param[4] != 12 && param[4] != 11 && param[4] != 10 && param[4] != 9 && param[4] != 8)
			{
				return "";
			}
			int[] map = this.lotteryWeightMap[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			param[630] = this.values[0][lotteryResultIdx];
			param[631] = this.values[1][lotteryResultIdx];
			param[407] = this.values[2][lotteryResultIdx];
			return "";
		}
	}

	/// <summary>
	/// Chooses one of two key/weight table pairs by param[631], matches a three-slot key and skips
	/// when param[41] is 300. It writes fifteen slots from a single drawn index.
	/// </summary>
	public class h_jap_chame_renzoku_notujo_com : MasterClass
	{
		/// <summary>
		/// Used only when param[631] is 1500; paired row for row with keys1.
		/// </summary>
		private int[][] lotteryWeightMap1;

		/// <summary>
		/// Used only when param[631] is 1501; paired row for row with keys2.
		/// </summary>
		private int[][] lotteryWeightMap2;

		/// <summary>
		/// Rows are three entries in the order 631, 1, 1362. Since this table is chosen only when
		/// 631 is 1500, only rows whose first entry is 1500 can ever match.
		/// </summary>
		private int[][] keys1;

		/// <summary>
		/// Same three-entry layout; only rows whose first entry is 1501 can ever match.
		/// </summary>
		private int[][] keys2;

		/// <summary>
		/// Fifteen columns shared by both weight tables, so every column must hold an entry for any
		/// index a row of either table can yield.
		/// </summary>
		private int[][] values;

		public override string Lottery(int[] param)
		{
			if (SubLotteryDataManager.NoExecute)
			{
				return "";
			}
			// param[631] serves both as the selector below and as the first key entry. The
			// makiezone classes write that slot, so its value depends on whether one of them ran
			// first on this array.
			int[] input = new int[]
			{
				param[631],
				param[1],
				param[1362]
			};
			int[][] array;
			int[][] keys;
			// Any value other than 1500 or 1501 returns before a lookup, leaving param untouched.
			switch (param[631])
			{
			case 1500:
				array = this.lotteryWeightMap1;
				keys = this.keys1;
				break;
			case 1501:
				array = this.lotteryWeightMap2;
				keys = this.keys2;
				break;
			default:
				return "";
			}
			// Searches only the selected key table, so the same input can match in keys1 but not
			// in keys2.
			int num = base.IndexOf(keys, input);
			if (num == -1)
			{
				return "";
			}
			// Checked after the lookup: when param[41] is 300, a found row is still discarded.
			if (param[41] == 300)
			{
				return "";
			}
			// The row comes from the table chosen by the switch, keeping keys and weights paired.
			int[] map = array[num];
			int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);
			// Slots are filled out of numeric order: columns 0 to 2 go to 1367 to 1369, 3 to 5 to
			// 1364 to 1366, 6 to 8 to 1361 to 1363, 9 to 11 to 1370 to 1372, 12 and 13 to 1374 and
			// 1375, and 14 to 1373.
			param[1367] = this.values[0][lotteryResultIdx];
			param[1368] = this.values[1][lotteryResultIdx];
			param[1369] = this.values[2][lotteryResultIdx];
			param[1364] = this.values[3][lotteryResultIdx];
			param[1365] = this.values[4][lotteryResultIdx];
			param[1366] = this.values[5][lotteryResultIdx];
			param[1361] = this.values[6][lotteryResultIdx];
			// param[1362] is also the third key entry here and part of the end_at makiezone keys,
			// so this write can change which rows later calls on the same array match.
			param[1362] = this.values[7][lotteryResultIdx];
			param[1363] = this.values[8][lotteryResultIdx];
			param[1370] = this.values[9][lotteryResultIdx];
			param[1371] = this.values[10][lotteryResultIdx];
			param[1372] = this.values[11][lotteryResultIdx];
			param[1374] = this.values[12][lotteryResultIdx];
			param[1375] = this.values[13][lotteryResultIdx];
			param[1373] = this.values[14][lotteryResultIdx];
			return "";
		}
	}
}
