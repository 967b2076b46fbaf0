/*
 * Four table-driven draws that rewrite slots of the shared int array param in place and return an
 * empty string on every path. The two judge classes pick one of 21 key/weight table pairs by
 * param[26], look up the key (param[26], param[20], param[122], param[35]) and write param[24].
 * The high and low convert classes look up a six-element key that starts with param[24], then
 * write param[20] and param[1246] from paired values rows. Judge writes param[24], which convert
 * reads, and convert writes param[20], which judge reads, so the order in which these run on one
 * array changes the outcome. Each class returns before reading param when
 * SubLotteryDataManager.NoExecute is set.
 */
#pragma warning disable 0108
namespace SubLotteryMap
{
	/// <summary>
	/// Draws a new param[20] and param[1246] together for a matched six-value key, unless
	/// param[1248] holds 3105.
	/// </summary>
	public class h_zug_convert_zugara_high : MasterClass
	{
		/// <summary>
		/// Parallel to keys: row i of this array holds the weights used when keys row i matches.
		/// </summary>
		private int[][] lotteryWeightMap;
		private int[][] keys;
		/// <summary>
		/// values[0] and values[1] are read at the same drawn index, so both rows need a column for
		/// every index GetLotteryResultIdx can return for any weight row.
		/// </summary>
		private int[][] values;
		/// <summary>
		/// Results travel only through writes into param; the returned string is empty on every
		/// path.
		/// </summary>
		public override string Lottery(int[] param)
		{
		// Tested before any param slot is read, so with the flag set nothing in param is touched.
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			// The key is copied out before param[20] is overwritten below, so the lookup uses the
			// old param[20]; element order has to match the column order of the keys rows.
			int[] key1 = { param[24], param[113], param[114], param[20], param[122], param[0] };
			// A negative index means no keys row matched, and the method then returns without
			// writing param.
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			// Even a matched key draws nothing while param[1248] holds 3105.
			if( param[1248] == 3105 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			// Example: if keys row 2 matched and the draw returns 1, param[20] becomes
			// values[0][1] and param[1246] becomes values[1][1].
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			param[20] = values[0][lotteryIdx];
			param[1246] = values[1][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Picks a table pair by param[26] and draws a new param[24] from it.
	/// </summary>
	public class h_zug_convert_zugara_judge_high : MasterClass
	{
		/// <summary>
		/// Weight tables 1 to 21 pair with keys1 to keys21 by number; the switch below binds table
		/// n to param[26] == 48 + n.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] lotteryWeightMap5;
		private int[][] lotteryWeightMap6;
		private int[][] lotteryWeightMap7;
		private int[][] lotteryWeightMap8;
		private int[][] lotteryWeightMap9;
		private int[][] lotteryWeightMap10;
		private int[][] lotteryWeightMap11;
		private int[][] lotteryWeightMap12;
		private int[][] lotteryWeightMap13;
		private int[][] lotteryWeightMap14;
		private int[][] lotteryWeightMap15;
		private int[][] lotteryWeightMap16;
		private int[][] lotteryWeightMap17;
		private int[][] lotteryWeightMap18;
		private int[][] lotteryWeightMap19;
		private int[][] lotteryWeightMap20;
		private int[][] lotteryWeightMap21;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		private int[][] keys5;
		private int[][] keys6;
		private int[][] keys7;
		private int[][] keys8;
		private int[][] keys9;
		private int[][] keys10;
		private int[][] keys11;
		private int[][] keys12;
		private int[][] keys13;
		private int[][] keys14;
		private int[][] keys15;
		private int[][] keys16;
		private int[][] keys17;
		private int[][] keys18;
		private int[][] keys19;
		private int[][] keys20;
		private int[][] keys21;
		/// <summary>
		/// One values table serves all 21 pairs; only its first row is read, at the drawn index.
		/// </summary>
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			// param[26] is both the switch selector and the first key element, so rows of table n
			// are matched against a first element of 48 + n.
			int[] key1 = { param[26], param[20], param[122], param[35] };
			int[][] lotteryWeightMap;
			int[][] keys;

			// Example: param[26] = 55 selects lotteryWeightMap7 and keys7 (55 - 48 = 7); values
			// outside 49 to 69 reach default and return with no write, which also keeps the two
			// locals from being read unassigned.
			switch( param[26] )
			{
			case 49:
				 lotteryWeightMap = lotteryWeightMap1;
				 keys = keys1;
				break;
			case 50:
				 lotteryWeightMap = lotteryWeightMap2;
				 keys = keys2;
				break;
			case 51:
				 lotteryWeightMap = lotteryWeightMap3;
				 keys = keys3;
				break;
			case 52:
				 lotteryWeightMap = lotteryWeightMap4;
				 keys = keys4;
				break;
			case 53:
				 lotteryWeightMap = lotteryWeightMap5;
				 keys = keys5;
				break;
			case 54:
				 lotteryWeightMap = lotteryWeightMap6;
				 keys = keys6;
				break;
			case 55:
				 lotteryWeightMap = lotteryWeightMap7;
				 keys = keys7;
				break;
			case 56:
				 lotteryWeightMap = lotteryWeightMap8;
				 keys = keys8;
				break;
			case 57:
				 lotteryWeightMap = lotteryWeightMap9;
				 keys = keys9;
				break;
			case 58:
				 lotteryWeightMap = lotteryWeightMap10;
				 keys = keys10;
				break;
			case 59:
				 lotteryWeightMap = lotteryWeightMap11;
				 keys = keys11;
				break;
			case 60:
				 lotteryWeightMap = lotteryWeightMap12;
				 keys = keys12;
				break;
			case 61:
				 lotteryWeightMap = lotteryWeightMap13;
				 keys = keys13;
				break;
			case 62:
				 lotteryWeightMap = lotteryWeightMap14;
				 keys = keys14;
				break;
			case 63:
				 lotteryWeightMap = lotteryWeightMap15;
				 keys = keys15;
				break;
			case 64:
				 lotteryWeightMap = lotteryWeightMap16;
				 keys = keys16;
				break;
			case 65:
				 lotteryWeightMap = lotteryWeightMap17;
				 keys = keys17;
				break;
			case 66:
				 lotteryWeightMap = lotteryWeightMap18;
				 keys = keys18;
				break;
			case 67:
				 lotteryWeightMap = lotteryWeightMap19;
				 keys = keys19;
				break;
			case 68:
				 lotteryWeightMap = lotteryWeightMap20;
				 keys = keys20;
				break;
			case 69:
				 lotteryWeightMap = lotteryWeightMap21;
				 keys = keys21;
				break;
			default:
			return "";
			}

			// The lookup runs only in the chosen table, so a key that exists only in another
			// table's keys does not match here.
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			// Only param[24] changes; param[20], param[122] and param[35] are only read.
			param[24] = values[0][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Same selection, lookup and write as h_zug_convert_zugara_judge_high, over its own 21 table
	/// pairs and values.
	/// </summary>
	public class h_zug_convert_zugara_judge_low : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] lotteryWeightMap5;
		private int[][] lotteryWeightMap6;
		private int[][] lotteryWeightMap7;
		private int[][] lotteryWeightMap8;
		private int[][] lotteryWeightMap9;
		private int[][] lotteryWeightMap10;
		private int[][] lotteryWeightMap11;
		private int[][] lotteryWeightMap12;
		private int[][] lotteryWeightMap13;
		private int[][] lotteryWeightMap14;
		private int[][] lotteryWeightMap15;
		private int[][] lotteryWeightMap16;
		private int[][] lotteryWeightMap17;
		private int[][] lotteryWeightMap18;
		private int[][] lotteryWeightMap19;
		private int[][] lotteryWeightMap20;
		private int[][] lotteryWeightMap21;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		private int[][] keys5;
		private int[][] keys6;
		private int[][] keys7;
		private int[][] keys8;
		private int[][] keys9;
		private int[][] keys10;
		private int[][] keys11;
		private int[][] keys12;
		private int[][] keys13;
		private int[][] keys14;
		private int[][] keys15;
		private int[][] keys16;
		private int[][] keys17;
		private int[][] keys18;
		private int[][] keys19;
		private int[][] keys20;
		private int[][] keys21;
		private int[][] values;
		public override string Lottery(int[] param)
		{
		if( SubLotteryDataManager.NoExecute )
		{
			return "";
		}
			int[] key1 = { param[26], param[20], param[122], param[35] };
			int[][] lotteryWeightMap;
			int[][] keys;

			// Same mapping: table n for param[26] == 48 + n across 49 to 69; any other value
			// returns without writing param[24].
			switch( param[26] )
			{
			case 49:
				 lotteryWeightMap = lotteryWeightMap1;
				 keys = keys1;
				break;
			case 50:
				 lotteryWeightMap = lotteryWeightMap2;
				 keys = keys2;
				break;
			case 51:
				 lotteryWeightMap = lotteryWeightMap3;
				 keys = keys3;
				break;
			case 52:
				 lotteryWeightMap = lotteryWeightMap4;
				 keys = keys4;
				break;
			case 53:
				 lotteryWeightMap = lotteryWeightMap5;
				 keys = keys5;
				break;
			case 54:
				 lotteryWeightMap = lotteryWeightMap6;
				 keys = keys6;
				break;
			case 55:
				 lotteryWeightMap = lotteryWeightMap7;
				 keys = keys7;
				break;
			case 56:
				 lotteryWeightMap = lotteryWeightMap8;
				 keys = keys8;
				break;
			case 57:
				 lotteryWeightMap = lotteryWeightMap9;
				 keys = keys9;
				break;
			case 58:
				 lotteryWeightMap = lotteryWeightMap10;
				 keys = keys10;
				break;
			case 59:
				 lotteryWeightMap = lotteryWeightMap11;
				 keys = keys11;
				break;
			case 60:
				 lotteryWeightMap = lotteryWeightMap12;
				 keys = keys12;
				break;
			case 61:
				 lotteryWeightMap = lotteryWeightMap13;
				 keys = keys13;
				break;
			case 62:
				 lotteryWeightMap = lotteryWeightMap14;
				 keys = keys14;
				break;
			case 63:
				 lotteryWeightMap = lotteryWeightMap15;
				 keys = keys15;
				break;
			case 64:
				 lotteryWeightMap = lotteryWeightMap16;
				 keys = keys16;
				break;
			case 65:
				 lotteryWeightMap = lotteryWeightMap17;
				 keys = keys17;
				break;
			case 66:
				 lotteryWeightMap = lotteryWeightMap18;
				 keys = keys18;
				break;
			case 67:
				 lotteryWeightMap = lotteryWeightMap19;
				 keys = keys19;
				break;
			case 68:
				 lotteryWeightMap = lotteryWeightMap20;
				 keys = keys20;
				break;
			case 69:
				 lotteryWeightMap = lotteryWeightMap21;
				 keys = keys21;
				break;
			default:
			return "";
			}

			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			param[24] = values[0][lotteryIdx];

			return "";
		}
	}
	/// <summary>
	/// Same steps as h_zug_convert_zugara_high over its own tables: six-value key, the param[1248]
	/// == 3105 skip, then paired writes to param[20] and param[1246].
	/// </summary>
	public class h_zug_convert_zugara_low : MasterClass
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
			int[] key1 = { param[24], param[113], param[114], param[20], param[122], param[0] };
			int keyidx = IndexOf( keys, key1 );
			if( keyidx < 0 )
			{
				return "";
			}
			// This check follows the key lookup, so an unmatched key returns before param[1248] is
			// read.
			if( param[1248] == 3105 )
			{
				return "";
			}

			int[] weightArr = lotteryWeightMap[keyidx];
			int lotteryIdx = LotteryManager.GetLotteryResultIdx( weightArr );
			// Both writes use the same lotteryIdx, keeping param[20] and param[1246] from the same
			// column.
			param[20] = values[0][lotteryIdx];
			param[1246] = values[1][lotteryIdx];

			return "";
		}
	}
}
