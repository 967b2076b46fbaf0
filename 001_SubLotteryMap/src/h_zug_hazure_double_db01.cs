/*
 * Twenty-five near-identical draws that, for one fixed param state, overwrite a group of param
 * slots from a weight table keyed by a single value. Each class looks up param[57] (param[61] for
 * the jap classes) in its keys, then requires param[26] to equal its own code, param[128]
 * (param[132] for jap) to equal 1126, param[20] to equal 284 and param[122] to equal 1067; any
 * miss returns with no write. The drawn index then reads one column across the values rows and
 * writes param[37], param[146], param[154] and param[162], or param[150], param[158] and
 * param[166] for jap. param[146] written here is the key h_zug_com_fix_top_com reads, and
 * param[20] is written by the convert draws, so results depend on which of those ran before.
 */
#pragma warning disable 0108
namespace SubLotteryMap
{
	/// <summary>
	/// Requires param[26] == 49; a drawn values[0] entry of 0 keeps the current param[37], and any
	/// other value replaces it.
	/// </summary>
	public class h_zug_hazure_double_db01_high : MasterClass
	{
		/// <summary>
		/// Row i holds the weights used when keys row i matches param[57].
		/// </summary>
		private int[][] lotteryWeightMap;
		private int[][] keys;
		/// <summary>
		/// Four rows read at one drawn index: row 0 feeds param[37], rows 1 to 3 feed param[146],
		/// param[154] and param[162].
		/// </summary>
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			// Single-element key: param[57] is the only input that chooses the weights, while the
			// other inputs only gate the draw.
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			// All four must hold; for example param[26] = 50 fails here even when param[57]
			// matched, and nothing is written.
			if( param[26] != 49 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			// Zero acts as keep: if values[0][lotteryIdx] is 0 the earlier param[37] stays, while
			// rows 1 to 3 are written regardless.
			if( values[0][lotteryIdx] != 0 )
			{
				param[37] = values[0][lotteryIdx];
			}
			// param[146] is the key h_zug_com_fix_top_com looks up, so this draw decides which of
			// its weight rows applies if that class runs afterwards.
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Keys on param[61] and gates on param[132] in place of param[57] and param[128]; writes
	/// param[150], param[158] and param[166] and leaves param[37] alone.
	/// </summary>
	public class h_zug_hazure_double_db01_jap_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		/// <summary>
		/// Three rows read at one index: rows 0, 1 and 2 go to param[150], param[158] and
		/// param[166].
		/// </summary>
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[61] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			// Same param[26] == 49, param[20] and param[122] gate as db01, with param[132] in
			// place of param[128].
			if( param[26] != 49 || param[132] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			// Example: a draw of 2 writes values[0][2], values[1][2] and values[2][2] into
			// param[150], param[158] and param[166].
			param[150] = values[0][lotteryIdx];
			param[158] = values[1][lotteryIdx];
			param[166] = values[2][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Same lookup, gate and three writes as h_zug_hazure_double_db01_jap_high, over its own
	/// tables.
	/// </summary>
	public class h_zug_hazure_double_db01_jap_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[61] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 49 || param[132] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			param[150] = values[0][lotteryIdx];
			param[158] = values[1][lotteryIdx];
			param[166] = values[2][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Same steps as h_zug_hazure_double_db01_high: param[26] must be 49 and a zero in values[0]
	/// keeps param[37].
	/// </summary>
	public class h_zug_hazure_double_db01_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 49 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			// Zero keeps the prior param[37]; every other entry, negative ones included,
			// overwrites it.
			if( values[0][lotteryIdx] != 0 )
			{
				param[37] = values[0][lotteryIdx];
			}
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Requires param[26] == 50; otherwise the same as the db01 pair, including the zero-keeps rule
	/// for param[37].
	/// </summary>
	public class h_zug_hazure_double_db02_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			// 50 is the same param[26] value that selects lotteryWeightMap2 and keys2 in the judge
			// classes.
			if( param[26] != 50 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			if( values[0][lotteryIdx] != 0 )
			{
				param[37] = values[0][lotteryIdx];
			}
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Same steps as h_zug_hazure_double_db02_high over its own tables.
	/// </summary>
	public class h_zug_hazure_double_db02_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 50 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			if( values[0][lotteryIdx] != 0 )
			{
				param[37] = values[0][lotteryIdx];
			}
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Requires param[26] == 51 and writes param[37] unconditionally, so a drawn 0 in values[0]
	/// sets param[37] to 0 instead of keeping it.
	/// </summary>
	public class h_zug_hazure_double_db03_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 51 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			// No zero check here, unlike db01 and db02: every draw that passes the gate replaces
			// param[37].
			param[37] = values[0][lotteryIdx];
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Same as db03_high: param[26] == 51 and param[37] written on every passing draw.
	/// </summary>
	public class h_zug_hazure_double_db03_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 51 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			param[37] = values[0][lotteryIdx];
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Requires param[26] == 52; a zero in values[0] keeps param[37].
	/// </summary>
	public class h_zug_hazure_double_db04_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 52 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			// Zero-keeps rule, as in db01: a drawn 0 leaves param[37] as it was.
			if( values[0][lotteryIdx] != 0 )
			{
				param[37] = values[0][lotteryIdx];
			}
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Same as db04_high: param[26] == 52, zero keeps param[37].
	/// </summary>
	public class h_zug_hazure_double_db04_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 52 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			if( values[0][lotteryIdx] != 0 )
			{
				param[37] = values[0][lotteryIdx];
			}
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Requires param[26] == 53; param[37] is written on every passing draw, zero included.
	/// </summary>
	public class h_zug_hazure_double_db05_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 53 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			param[37] = values[0][lotteryIdx];
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Same as db05_high: param[26] == 53, param[37] written unconditionally.
	/// </summary>
	public class h_zug_hazure_double_db05_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 53 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			param[37] = values[0][lotteryIdx];
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Requires param[26] == 54; a zero in values[0] keeps param[37].
	/// </summary>
	public class h_zug_hazure_double_db06_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 54 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			if( values[0][lotteryIdx] != 0 )
			{
				param[37] = values[0][lotteryIdx];
			}
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Same as db06_high: param[26] == 54, zero keeps param[37].
	/// </summary>
	public class h_zug_hazure_double_db06_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 54 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			if( values[0][lotteryIdx] != 0 )
			{
				param[37] = values[0][lotteryIdx];
			}
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Requires param[26] == 55; param[37] is written on every passing draw, zero included.
	/// </summary>
	public class h_zug_hazure_double_db07_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 55 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			param[37] = values[0][lotteryIdx];
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Same as db07_high: param[26] == 55, param[37] written unconditionally.
	/// </summary>
	public class h_zug_hazure_double_db07_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 55 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			param[37] = values[0][lotteryIdx];
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Requires param[26] == 56; a zero in values[0] keeps param[37].
	/// </summary>
	public class h_zug_hazure_double_db08_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 56 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			if( values[0][lotteryIdx] != 0 )
			{
				param[37] = values[0][lotteryIdx];
			}
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Same as db08_high: param[26] == 56, zero keeps param[37].
	/// </summary>
	public class h_zug_hazure_double_db08_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 56 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			// Example: a drawn column whose values[0] entry is 0 leaves param[37] unchanged, but
			// param[146], param[154] and param[162] still take that column's rows 1 to 3.
			if( values[0][lotteryIdx] != 0 )
			{
				param[37] = values[0][lotteryIdx];
			}
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Requires param[26] == 57; param[37] is written on every passing draw, zero included.
	/// </summary>
	public class h_zug_hazure_double_db09_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 57 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			param[37] = values[0][lotteryIdx];
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Same as db09_high: param[26] == 57, param[37] written unconditionally.
	/// </summary>
	public class h_zug_hazure_double_db09_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 57 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			param[37] = values[0][lotteryIdx];
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Requires param[26] == 58, which is 48 plus the 0a suffix read as hex; a zero in values[0]
	/// keeps param[37].
	/// </summary>
	public class h_zug_hazure_double_db0a_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			// The code follows the suffix: 01 to 09 map to 49 to 57, and 0a, 0b and 0c to 58, 59
			// and 60.
			if( param[26] != 58 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			if( values[0][lotteryIdx] != 0 )
			{
				param[37] = values[0][lotteryIdx];
			}
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Same as db0a_high: param[26] == 58, zero keeps param[37].
	/// </summary>
	public class h_zug_hazure_double_db0a_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 58 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			if( values[0][lotteryIdx] != 0 )
			{
				param[37] = values[0][lotteryIdx];
			}
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Requires param[26] == 59; param[37] is written on every passing draw, zero included.
	/// </summary>
	public class h_zug_hazure_double_db0b_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 59 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			// Unconditional write, as in db03, db05, db07 and db09.
			param[37] = values[0][lotteryIdx];
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Same as db0b_high: param[26] == 59, param[37] written unconditionally.
	/// </summary>
	public class h_zug_hazure_double_db0b_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			if( param[26] != 59 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			param[37] = values[0][lotteryIdx];
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Requires param[26] == 60; a zero in values[0] keeps param[37]. Classes for 01, 02, 04, 06,
	/// 08, 0a and 0c use this zero-keeps rule, while 03, 05, 07, 09 and 0b do not.
	/// </summary>
	public class h_zug_hazure_double_db0c_high : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[57] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			// Any one failing comparison returns with param unchanged, even though param[57]
			// already matched a keys row.
			if( param[26] != 60 || param[128] != 1126 || param[20] != 284 || param[122] != 1067 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			if( values[0][lotteryIdx] != 0 )
			{
				param[37] = values[0][lotteryIdx];
			}
			// Rows 1 to 3 are written on every passing draw, so param[146], param[154] and
			// param[162] always come from the same drawn column.
			param[146] = values[1][lotteryIdx];
			param[154] = values[2][lotteryIdx];
			param[162] = values[3][lotteryIdx];

			return "";
		}
	}
}
