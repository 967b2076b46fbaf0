/*
 * Each class here runs one weighted draw over the shared int array param and writes the drawn
 * column's values back into fixed slots of that same array. Lottery stops early when
 * SubLotteryDataManager.NoExecute is set, when the key built from param[56] (param[60] in the jap
 * classes) matches no entry of keys, or when four gate slots do not hold the class's required
 * numbers. Otherwise the matched position picks a weight row from lotteryWeightMap,
 * LotteryManager.GetLotteryResultIdx turns that row into a column index, and that one column is
 * read from each row of values. Every path returns an empty string, so callers see results only
 * through param.
 */
namespace SubLotteryMap {
	/// <summary>
	/// Accepts only param[25] == 55; like every kaku class keyed on param[56], it also needs
	/// param[127] == 1125, param[19] == 284 and param[121] == 1067 before any draw happens.
	/// </summary>
	public class s_zug_hazure_single_kaku_db07_low : MasterClass {
		
		/// <summary>
		/// One weight row per entry of keys. The row at the matched key position is handed to
		/// GetLotteryResultIdx, so rows must line up position for position with keys.
		/// </summary>
		private int[][] lotteryWeightMap;
		/// <summary>
		/// Each entry is compared with the one-element key array built from param[56]. Only the
		/// position of the match is used afterwards, to choose the weight row.
		/// </summary>
		private int[][] keys;
		/// <summary>
		/// Output table indexed first by output slot and then by drawn index: values[0] feeds
		/// param[36], and values[1], values[2] and values[3] feed param[145], param[153] and
		/// param[161]. Every row must be longer than the largest index the draw can return, or the
		/// reads throw IndexOutOfRangeException.
		/// </summary>
		private int[][] values;
		
		/// <summary>
		/// Works on param in place; because arrays are reference types, the caller's own array
		/// holds the drawn values after the call. param needs at least 162 elements, since slot 161
		/// is written.
		/// </summary>
		public override string Lottery( int[] param ){
			// Checked before anything else, so when the static flag is set the method leaves param
			// exactly as it came in.
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			// -1 means no entry of keys matched. Example: if keys holds {3} and {7} and param[56]
			// is 5, the method returns here and nothing is written.
			if ( index == -1 ) {
				return "";
			}
			
			// All four conditions must hold. A single mismatch, such as param[25] == 56 in this
			// class, returns before GetLotteryResultIdx is called.
			if( param[ 25 ] != 55 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			// index comes from keys, so lotteryWeightMap needs at least as many rows as keys, or
			// this line throws.
			var lotteryWeight = lotteryWeightMap[index];
			// The returned index selects one column across all rows of values, which keeps the
			// outputs of one draw together. Example: a result of 2 sends values[1][2],
			// values[2][2] and values[3][2] to the three slots below.
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			// These writes have no zero guard, so a zero in values[1] does overwrite param[145],
			// unlike param[36].
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			// The returned string carries no information; the caller reads the results only from
			// param.
			return "";
		}
	}
	
	/// <summary>
	/// Runs the same steps as s_zug_hazure_single_kaku_db07_low, but its gate requires param[25] ==
	/// 56.
	/// </summary>
	public class s_zug_hazure_single_kaku_db08_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			// param[25] == 55, which s_zug_hazure_single_kaku_db07_low accepts, fails here; with
			// 56 and the other three slots at 1125, 284 and 1067, the draw runs.
			if( param[ 25 ] != 56 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Shares the gate value 56 and every statement with s_zug_hazure_single_kaku_db08_high, so its
	/// results can differ from that class only through the tables it holds.
	/// </summary>
	public class s_zug_hazure_single_kaku_db08_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 56 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			// Same row-selection rule as above: the key position chooses the weight row, and the
			// row's length bounds the draw.
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Gate value for param[25] is 57; the key, the other gate slots and the four output slots
	/// match the earlier kaku classes.
	/// </summary>
	public class s_zug_hazure_single_kaku_db09_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			// In every kaku class keyed on param[56], param[127] is tested against 1125, while the
			// tujo classes further down test it against 1124. No param array can pass the
			// param[127] check of both groups.
			if( param[ 25 ] != 57 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Identical to s_zug_hazure_single_kaku_db09_high, including the param[25] == 57 gate.
	/// </summary>
	public class s_zug_hazure_single_kaku_db09_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 57 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				// Reached only when values[0] holds a nonzero entry at the drawn column; otherwise
				// param[36] keeps the value set by earlier code.
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Gate value for param[25] is 58.
	/// </summary>
	public class s_zug_hazure_single_kaku_db0a_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 58 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				// param[36] is the only output with a zero guard; the other three slots take
				// whatever the drawn column holds.
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same gate value 58 and the same steps as s_zug_hazure_single_kaku_db0a_high.
	/// </summary>
	public class s_zug_hazure_single_kaku_db0a_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 58 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			// If the key matched but the gate failed, execution never reaches this line, so
			// lotteryWeightMap is read only for calls that pass every check.
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Gate value for param[25] is 59.
	/// </summary>
	public class s_zug_hazure_single_kaku_db0b_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			// Example: param[25] = 59, param[127] = 1125, param[19] = 284 and param[121] = 1067
			// pass; changing param[19] to 285 alone returns an empty string with param untouched.
			if( param[ 25 ] != 59 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same gate value 59 and the same steps as s_zug_hazure_single_kaku_db0b_high.
	/// </summary>
	public class s_zug_hazure_single_kaku_db0b_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 59 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Gate value for param[25] is 60.
	/// </summary>
	public class s_zug_hazure_single_kaku_db0c_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			// Trace: with param[56] matching the second entry of keys (index 1) and this gate
			// passing, lotteryWeightMap[1] is the row handed to the draw.
			if( param[ 25 ] != 60 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same gate value 60 and the same steps as s_zug_hazure_single_kaku_db0c_high.
	/// </summary>
	public class s_zug_hazure_single_kaku_db0c_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 60 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Gate value for param[25] is 61.
	/// </summary>
	public class s_zug_hazure_single_kaku_db0d_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 61 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same gate value 61 and the same steps as s_zug_hazure_single_kaku_db0d_high.
	/// </summary>
	public class s_zug_hazure_single_kaku_db0d_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 61 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Gate value for param[25] is 62.
	/// </summary>
	public class s_zug_hazure_single_kaku_db0e_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 62 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same gate value 62 and the same steps as s_zug_hazure_single_kaku_db0e_high.
	/// </summary>
	public class s_zug_hazure_single_kaku_db0e_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 62 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Gate value for param[25] is 63.
	/// </summary>
	public class s_zug_hazure_single_kaku_db0f_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 63 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same gate value 63 and the same steps as s_zug_hazure_single_kaku_db0f_high.
	/// </summary>
	public class s_zug_hazure_single_kaku_db0f_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 63 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Gate value for param[25] is 64.
	/// </summary>
	public class s_zug_hazure_single_kaku_db10_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 64 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same gate value 64 and the same steps as s_zug_hazure_single_kaku_db10_high.
	/// </summary>
	public class s_zug_hazure_single_kaku_db10_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 64 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Gate value for param[25] is 65.
	/// </summary>
	public class s_zug_hazure_single_kaku_db11_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 65 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same gate value 65 and the same steps as s_zug_hazure_single_kaku_db11_high.
	/// </summary>
	public class s_zug_hazure_single_kaku_db11_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 65 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Gate value for param[25] is 66.
	/// </summary>
	public class s_zug_hazure_single_kaku_db12_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 66 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same gate value 66 and the same steps as s_zug_hazure_single_kaku_db12_high.
	/// </summary>
	public class s_zug_hazure_single_kaku_db12_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 66 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Gate value for param[25] is 67.
	/// </summary>
	public class s_zug_hazure_single_kaku_db13_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 67 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same gate value 67 and the same steps as s_zug_hazure_single_kaku_db13_high.
	/// </summary>
	public class s_zug_hazure_single_kaku_db13_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 67 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Gate value for param[25] is 68, the last kaku value whose class writes param[36].
	/// </summary>
	public class s_zug_hazure_single_kaku_db14_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 68 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same gate value 68 and the same steps as s_zug_hazure_single_kaku_db14_high.
	/// </summary>
	public class s_zug_hazure_single_kaku_db14_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 68 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Gate value for param[25] is 69. Unlike the kaku classes above, this class never writes
	/// param[36], and its values table has only three output rows.
	/// </summary>
	public class s_zug_hazure_single_kaku_db15_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 69 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			
			param[ 145 ] = values[0][lotteryResultIdx];
			// values[1] feeds param[153] here, where the classes above read values[2]. Giving this
			// class a four-row table laid out like theirs would move every output up one slot.
			param[ 153 ] = values[1][lotteryResultIdx];
			param[ 161 ] = values[2][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Keyed on param[60] instead of param[56], and its 1125 check reads param[131] instead of
	/// param[127]. It writes three outputs to param[149], param[157] and param[165].
	/// </summary>
	public class s_zug_hazure_single_kaku_db15_jap_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 60 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			// Same gate numbers as s_zug_hazure_single_kaku_db15_high (69, 1125, 284, 1067), but
			// the 1125 test moves from param[127] to param[131].
			if( param[ 25 ] != 69 || param[ 131 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			
			param[ 149 ] = values[0][lotteryResultIdx];
			// Outputs sit four slots above the ones the non-jap classes write (149, 157 and 165
			// against 145, 153 and 161). A jap class and a non-jap class that both pass their
			// gates therefore never write the same slot.
			param[ 157 ] = values[1][lotteryResultIdx];
			param[ 165 ] = values[2][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same key slot, gate and output slots as s_zug_hazure_single_kaku_db15_jap_high.
	/// </summary>
	public class s_zug_hazure_single_kaku_db15_jap_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 60 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 69 || param[ 131 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			// As in the other classes, the position in keys of the param[60] match chooses the
			// weight row.
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			
			param[ 149 ] = values[0][lotteryResultIdx];
			param[ 157 ] = values[1][lotteryResultIdx];
			param[ 165 ] = values[2][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same gate and three-output layout as s_zug_hazure_single_kaku_db15_high: values[0] through
	/// values[2] map to param[145], param[153] and param[161], and param[36] is not written.
	/// </summary>
	public class s_zug_hazure_single_kaku_db15_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 69 || param[ 127 ] != 1125 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			
			param[ 145 ] = values[0][lotteryResultIdx];
			param[ 153 ] = values[1][lotteryResultIdx];
			param[ 161 ] = values[2][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// First tujo class. It requires param[25] == 49 and param[127] == 1124, and it writes the
	/// guarded param[36] plus three slots, like the kaku classes up to db14.
	/// </summary>
	public class s_zug_hazure_single_tujo_db01_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			// Example: param[25] = 49 with param[127] = 1125 fails here, because every tujo gate
			// needs 1124 in that slot.
			if( param[ 25 ] != 49 || param[ 127 ] != 1124 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Keyed on param[60], with param[131] == 1124 in place of the param[127] test; three outputs
	/// go to param[149], param[157] and param[165], with no param[36] write.
	/// </summary>
	public class s_zug_hazure_single_tujo_db01_jap_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 60 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			// Passes only for param[25] == 49, param[131] == 1124, param[19] == 284 and param[121]
			// == 1067.
			if( param[ 25 ] != 49 || param[ 131 ] != 1124 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			
			param[ 149 ] = values[0][lotteryResultIdx];
			param[ 157 ] = values[1][lotteryResultIdx];
			param[ 165 ] = values[2][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same key slot, gate and output slots as s_zug_hazure_single_tujo_db01_jap_high.
	/// </summary>
	public class s_zug_hazure_single_tujo_db01_jap_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 60 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 49 || param[ 131 ] != 1124 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			
			param[ 149 ] = values[0][lotteryResultIdx];
			param[ 157 ] = values[1][lotteryResultIdx];
			param[ 165 ] = values[2][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Same gate (49 and 1124) and the same four-output layout as
	/// s_zug_hazure_single_tujo_db01_high.
	/// </summary>
	public class s_zug_hazure_single_tujo_db01_low : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			if( param[ 25 ] != 49 || param[ 127 ] != 1124 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			return "";
		}
	}
	
	/// <summary>
	/// Gate value for param[25] is 50; the rest matches s_zug_hazure_single_tujo_db01_high,
	/// including param[127] == 1124.
	/// </summary>
	public class s_zug_hazure_single_tujo_db02_high : MasterClass {
		
		private int[][] lotteryWeightMap;
		private int[][] keys;
		private int[][] values;
		
		public override string Lottery( int[] param ){
			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}
			
			//キー作成
			int[] key = new int[]{
				param[ 56 ],
			};
			
			//データ抽選
			int index = this.IndexOf( keys, key );
			if ( index == -1 ) {
				return "";
			}
			
			// With param[25] == 49 this gate fails, so at most one of the two non-jap tujo classes
			// shown here can reach its draw for a given param array.
			if( param[ 25 ] != 50 || param[ 127 ] != 1124 || param[ 19 ] != 284 || param[ 121 ] != 1067 ) {
				return "";
			}
			
			var lotteryWeight = lotteryWeightMap[index];
			var lotteryResultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeight);
			
			// result
			if( values[0][lotteryResultIdx] != 0 ) {
				param[ 36 ] = values[0][lotteryResultIdx];
			}
			param[ 145 ] = values[1][lotteryResultIdx];
			param[ 153 ] = values[2][lotteryResultIdx];
			param[ 161 ] = values[3][lotteryResultIdx];
			
	
			// As in every class here, an empty string is returned whether or not anything was
			// written.
			return "";
		}
	}
	

}
