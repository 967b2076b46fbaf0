/*
 * Runs a set of table-driven lotteries over one shared int array, param. Each class builds a small
 * key from chosen param slots and finds the matching row in its keys table. It passes the weight
 * row at that same index to LotteryManager.GetLotteryResultIdx and writes values[0] at the
 * returned index back into one param slot. Some classes first choose one of four key/weight table
 * pairs from param[103] or param[102], and the tyousei classes also write nonzero values[1] and
 * values[2] entries into param[538] and param[554]. The classes share state only through param,
 * and several of them write slots that others read as keys, such as param[572], param[795] and
 * param[538], so the order of calls changes the results.
 */
namespace SubLotteryMap
{
	/// <summary>
	/// Draws a new param[595] from a key of param[538], param[595] and param[605]. Because
	/// param[595] is both in the key and is the output, a second call can match a different key row
	/// than the first.
	/// </summary>
	public class s_jap_makiezone_keizoku_su_judge_togai1before_low : MasterClass
	{
		/// <summary>
		/// Holds one weight row per key row: row i is used when keys row i matches. It therefore
		/// needs at least as many rows as keys.
		/// </summary>
		private int[][] lotteryWeightMap;
		/// <summary>
		/// Rows are compared against args by IndexOf. The position of the matching row, not its
		/// content, is what selects the weights.
		/// </summary>
		private int[][] keys;
		/// <summary>
		/// Only values[0] is read here. Every index the draw can return from any weight row must be
		/// valid in values[0], or the store throws.
		/// </summary>
		private int[][] values;

		//Keys
		//param[538]
		//param[595]
		//param[605]

		public override string Lottery(int[] param)
		{
		    // This check comes before args is built, so when the flag is set param is neither read
		    // nor written and nothing is drawn.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[538], param[595], param[605]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex = IndexOf(keys, args);
			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// No key row equals args, so param[595] keeps its old value, the same outcome as
				// the skipped case.
				return "";
			}


			//参照する抽選重みマップを作れ 
			int[] lotteryWeightMap = this.lotteryWeightMap[keyIndex];

			//抽選の結果のIndexを決めろ
			int result_idx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);




			//抽選結果を格納を格納する
			param[595] = values[0][result_idx];


				// Example: if args equals keys row 2 and the draw on lotteryWeightMap[2] returns
				// 1, param[595] becomes values[0][1]. The empty string is returned whatever was
				// drawn.
				return "";

			}
	}
	/// <summary>
	/// Redraws param[603] from a key of param[538], param[603] and param[613]. param[603] feeds its
	/// own next key, so repeated calls can move between key rows.
	/// </summary>
	public class s_jap_makiezone_keizoku_su_judge_togai2before_high : MasterClass
	{
		/// <summary>
		/// Indexed by the row number IndexOf returns; row keyIndex is the whole weight list for one
		/// draw.
		/// </summary>
		private int[][] lotteryWeightMap;
		private int[][] keys;
		/// <summary>
		/// values[0] holds the candidate outputs and lines up by column with the weight rows.
		/// </summary>
		private int[][] values;

		//Keys
		//param[538]
		//param[603]
		//param[613]

		public override string Lottery(int[] param)
		{
		    // Leaves before any param slot is read, so param stays exactly as it was.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[538], param[603], param[613]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex = IndexOf(keys, args);
			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// Without a matching key row, param[603] is left untouched.
				return "";
			}


			//参照する抽選重みマップを作れ 
			int[] lotteryWeightMap = this.lotteryWeightMap[keyIndex];

			//抽選の結果のIndexを決めろ
			int result_idx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);




			//抽選結果を格納を格納する
			param[603] = values[0][result_idx];


				// Example: args matches keys row 0 and the draw on row 0 returns 3, so param[603]
				// is set to values[0][3].
				return "";

			}
	}
	/// <summary>
	/// Uses the same key slots and output slot as the _high and _low variants: param[538],
	/// param[603] and param[613] in, param[603] out. Only its own keys, weights and values tables
	/// differ.
	/// </summary>
	public class s_jap_makiezone_keizoku_su_judge_togai2before_jitan : MasterClass
	{
		/// <summary>
		/// Its row count must cover every index IndexOf can return for keys, or the row lookup
		/// after a match throws.
		/// </summary>
		private int[][] lotteryWeightMap;
		private int[][] keys;
		/// <summary>
		/// Only row 0 is read, and its length bounds the result index the draw may return.
		/// </summary>
		private int[][] values;

		//Keys
		//param[538]
		//param[603]
		//param[613]

		public override string Lottery(int[] param)
		{
		    // When the flag is set, the method returns at once with no draw.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[538], param[603], param[613]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex = IndexOf(keys, args);
			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// A key with no matching row ends the call with param[603] unchanged.
				return "";
			}


			//参照する抽選重みマップを作れ 
			int[] lotteryWeightMap = this.lotteryWeightMap[keyIndex];

			//抽選の結果のIndexを決めろ
			int result_idx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);




			//抽選結果を格納を格納する
			param[603] = values[0][result_idx];


				// Example: keys row 1 matches and the draw returns 0, so param[603] becomes
				// values[0][0].
				return "";

			}
	}
	/// <summary>
	/// Redraws param[603] from param[538], param[603] and param[613] using its own tables. It has
	/// the same shape as the other two togai2before classes.
	/// </summary>
	public class s_jap_makiezone_keizoku_su_judge_togai2before_low : MasterClass
	{
		/// <summary>
		/// Row keyIndex is the list of weights handed to GetLotteryResultIdx.
		/// </summary>
		private int[][] lotteryWeightMap;
		private int[][] keys;
		/// <summary>
		/// Each column of values[0] is a possible new param[603].
		/// </summary>
		private int[][] values;

		//Keys
		//param[538]
		//param[603]
		//param[613]

		public override string Lottery(int[] param)
		{
		    // Skip check first, so no slot is read or written when it is set.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[538], param[603], param[613]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex = IndexOf(keys, args);
			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// No match leaves param[603] as it was.
				return "";
			}


			//参照する抽選重みマップを作れ 
			int[] lotteryWeightMap = this.lotteryWeightMap[keyIndex];

			//抽選の結果のIndexを決めろ
			int result_idx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);




			//抽選結果を格納を格納する
			param[603] = values[0][result_idx];


				// Every path out of this method returns the empty string. The only effect is the
				// write to param[603].
				return "";

			}
	}
	/// <summary>
	/// Draws param[795] from a key of param[27], param[102] and param[572]. The tyousei classes
	/// later read both param[795] and param[572] as key slots, so this class and the scenario
	/// classes change what those classes find.
	/// </summary>
	public class s_jap_makiezone_saityusen_high : MasterClass
	{
		/// <summary>
		/// Has one weight row per keys row, matched by position.
		/// </summary>
		private int[][] lotteryWeightMap;
		private int[][] keys;
		/// <summary>
		/// Only values[0] is used; its entries are the candidates for param[795].
		/// </summary>
		private int[][] values;

		//Keys
		//param[27]
		//param[102]
		//param[572]

		public override string Lottery(int[] param)
		{
		    // Returns before building args when lotteries are switched off.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[27], param[102], param[572]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex = IndexOf(keys, args);
			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// If no keys row matches, param[795] keeps whatever value it already held.
				return "";
			}


			//参照する抽選重みマップを作れ 
			int[] lotteryWeightMap = this.lotteryWeightMap[keyIndex];

			//抽選の結果のIndexを決めろ
			int result_idx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);




			//抽選結果を格納を格納する
			param[795] = values[0][result_idx];


				// Example: keys row 3 matches and the draw returns 2, so param[795] is set to
				// values[0][2].
				return "";

			}
	}
	/// <summary>
	/// Uses the same slots as the _high and _low variants, param[27], param[102] and param[572] as
	/// the key and param[795] as the output, but with its own tables.
	/// </summary>
	public class s_jap_makiezone_saityusen_jitan : MasterClass
	{
		/// <summary>
		/// Rows are aligned with keys: the row at keyIndex supplies the weights.
		/// </summary>
		private int[][] lotteryWeightMap;
		private int[][] keys;
		/// <summary>
		/// The draw result indexes values[0] directly, so the width of each weight row must not
		/// exceed the length of values[0].
		/// </summary>
		private int[][] values;

		//Keys
		//param[27]
		//param[102]
		//param[572]

		public override string Lottery(int[] param)
		{
		    // Skips everything while NoExecute is set.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[27], param[102], param[572]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex = IndexOf(keys, args);
			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// No match means no draw and no write.
				return "";
			}


			//参照する抽選重みマップを作れ 
			int[] lotteryWeightMap = this.lotteryWeightMap[keyIndex];

			//抽選の結果のIndexを決めろ
			int result_idx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);




			//抽選結果を格納を格納する
			param[795] = values[0][result_idx];


				// The returned string is always empty; only param[795] may have changed.
				return "";

			}
	}
	/// <summary>
	/// Draws param[795] from param[27], param[102] and param[572] with its own tables.
	/// </summary>
	public class s_jap_makiezone_saityusen_low : MasterClass
	{
		/// <summary>
		/// Holds one weight row per key row.
		/// </summary>
		private int[][] lotteryWeightMap;
		private int[][] keys;
		/// <summary>
		/// values[0] holds the possible param[795] outputs.
		/// </summary>
		private int[][] values;

		//Keys
		//param[27]
		//param[102]
		//param[572]

		public override string Lottery(int[] param)
		{
		    // Early exit leaves param untouched.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[27], param[102], param[572]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex = IndexOf(keys, args);
			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// An unmatched key leaves param[795] unchanged.
				return "";
			}


			//参照する抽選重みマップを作れ 
			int[] lotteryWeightMap = this.lotteryWeightMap[keyIndex];

			//抽選の結果のIndexを決めろ
			int result_idx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);




			//抽選結果を格納を格納する
			param[795] = values[0][result_idx];


				// Example: keys row 0 matches and the draw returns 1, so param[795] becomes
				// values[0][1].
				return "";

			}
	}
	/// <summary>
	/// Chooses one of four key/weight table pairs by param[103] (1032, 1033, 1034 or 1040) and
	/// matches a seven-slot key in that pair's keys table. It then draws from the matching weight
	/// row and stores values[0] at the result in param[572]. Any other param[103] returns without a
	/// draw.
	/// </summary>
	public class s_jap_makiezone_scenario_giji_gyogun_high : MasterClass
	{
		/// <summary>
		/// lotteryWeightMap1 to 4 pair with keys1 to 4 by number: a row found in keysN only indexes
		/// lotteryWeightMapN.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		/// <summary>
		/// keys1 is searched only when param[103] is 1032. Its rows are matched against all seven
		/// args.
		/// </summary>
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// values is shared by all four tables, so every weight row in any table must yield indexes
		/// valid in values[0].
		/// </summary>
		private int[][] values;

		//Keys
		//param[103]
		//param[30]
		//param[397]
		//param[538]
		//param[2]
		//param[1]
		//param[82]

		public override string Lottery(int[] param)
		{
		    // Returns before reading any param slot, including the param[103] that selects the
		    // table.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[103], param[30], param[397], param[538], param[2], param[1], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[103]){
				// args[0] is param[103] itself, so the value that picks the table is also part of
				// the key looked up in it.
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1040:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// Returning here also keeps keyIndex definitely assigned for the compiler. No
					// draw happens for any other param[103].
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// A known param[103] with no matching row in its keys table leaves param[572]
				// unchanged.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Repeats the first switch on the same, unchanged param[103], so the weight table
			// chosen here is always the partner of the keys table searched above.
			switch(param[103]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1040:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					// This default keeps lotteryWeightMap definitely assigned; the first switch
					// has already returned for every other value.
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];

			// Example: param[103] = 1033 and args matches keys2 row 4, so lotteryWeightMap2[4] is
			// drawn from, and a result of 2 sets param[572] to values[0][2].
			return "";
		}
	}
	/// <summary>
	/// Has the same flow and slots as the gyogun _high class, with table pair 1 to 4 chosen by
	/// param[103] and param[572] written, but uses its own tables.
	/// </summary>
	public class s_jap_makiezone_scenario_giji_gyogun_jitan : MasterClass
	{
		/// <summary>
		/// Weight table N is used only together with keys table N.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// A single values table serves every one of the four weight tables.
		/// </summary>
		private int[][] values;

		//Keys
		//param[103]
		//param[30]
		//param[397]
		//param[538]
		//param[2]
		//param[1]
		//param[82]

		public override string Lottery(int[] param)
		{
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[103], param[30], param[397], param[538], param[2], param[1], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[103]){
				// The table is chosen by the plot value, and the same value is also args[0].
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1040:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// An unlisted param[103] ends the call with no draw and no write.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// No row in the chosen keys table matches, so param[572] is kept.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Picks the weight table that belongs with the keys table searched above, so keyIndex
			// refers to the right rows.
			switch(param[103]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1040:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];

			// Only param[572] can change in this class.
			return "";
		}
	}
	/// <summary>
	/// Chooses a table pair by param[103], matches the seven-slot key and writes the drawn
	/// values[0] entry into param[572].
	/// </summary>
	public class s_jap_makiezone_scenario_giji_gyogun_low : MasterClass
	{
		/// <summary>
		/// lotteryWeightMap1 is indexed by rows found in keys1, and so on for 2 to 4.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// The draw result from any of the four weight tables indexes values[0].
		/// </summary>
		private int[][] values;

		//Keys
		//param[103]
		//param[30]
		//param[397]
		//param[538]
		//param[2]
		//param[1]
		//param[82]

		public override string Lottery(int[] param)
		{
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[103], param[30], param[397], param[538], param[2], param[1], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[103]){
				// A param[103] of 1032 selects keys1 here and lotteryWeightMap1 below.
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1040:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// Other plot values end the call early.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// A missing key leaves param untouched.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// The second switch must list the same four cases as the first, or a matched keyIndex
			// would index the wrong weight table.
			switch(param[103]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1040:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];

			// Example: param[103] = 1040 and keys4 row 0 matches, so a draw of 1 from
			// lotteryWeightMap4[0] stores values[0][1].
			return "";
		}
	}
	/// <summary>
	/// Uses the same seven key slots and the same table selection by param[103] as the gyogun
	/// classes, and also writes param[572], but with its own tables.
	/// </summary>
	public class s_jap_makiezone_scenario_giji_nogyogun_high : MasterClass
	{
		/// <summary>
		/// Each weight table lines up row by row with the keys table of the same number.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// Holds the shared candidate outputs for param[572].
		/// </summary>
		private int[][] values;

		//Keys
		//param[103]
		//param[30]
		//param[397]
		//param[538]
		//param[2]
		//param[1]
		//param[82]

		public override string Lottery(int[] param)
		{
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[103], param[30], param[397], param[538], param[2], param[1], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[103]){
				// Because args[0] is param[103], the first key element is the same value that
				// chose the table.
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1040:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// Any plot value outside 1032, 1033, 1034 and 1040 returns here.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// Without a match, nothing is drawn.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Only selects the weight table; param[103] has not changed since the first switch.
			switch(param[103]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1040:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];

			// The only side effect is the store into param[572].
			return "";
		}
	}
	/// <summary>
	/// Chooses a table pair by param[103] and writes the drawn value into param[572], with the same
	/// slots as its _high and _low siblings.
	/// </summary>
	public class s_jap_makiezone_scenario_giji_nogyogun_jitan : MasterClass
	{
		/// <summary>
		/// Rows are aligned with keys1, and likewise for the other three pairs.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// Supplies the outputs for whichever table was drawn from.
		/// </summary>
		private int[][] values;

		//Keys
		//param[103]
		//param[30]
		//param[397]
		//param[538]
		//param[2]
		//param[1]
		//param[82]

		public override string Lottery(int[] param)
		{
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[103], param[30], param[397], param[538], param[2], param[1], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[103]){
				// The table chosen here must match the one chosen in the second switch.
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1040:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// No table exists for other plot values, so the call ends.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// param[572] keeps its value when no key row fits.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Chooses the weight table that goes with the keys table already searched.
			switch(param[103]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1040:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];

			// Example: param[103] = 1034 and keys3 row 2 matches, so a draw of 0 stores
			// values[0][0] in param[572].
			return "";
		}
	}
	/// <summary>
	/// Chooses a table pair by param[103], keys on seven slots and writes param[572].
	/// </summary>
	public class s_jap_makiezone_scenario_giji_nogyogun_low : MasterClass
	{
		/// <summary>
		/// Row i is the weight list used when keys1 row i matches.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// Only row 0 is read.
		/// </summary>
		private int[][] values;

		//Keys
		//param[103]
		//param[30]
		//param[397]
		//param[538]
		//param[2]
		//param[1]
		//param[82]

		public override string Lottery(int[] param)
		{
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[103], param[30], param[397], param[538], param[2], param[1], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[103]){
				// The first switch searches the keys table for the plot value.
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1040:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// Ends the call without a draw.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// The same no-op outcome as the NoExecute case.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Takes the weight table paired with the searched keys table.
			switch(param[103]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1040:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];

			// Returns the empty string after the param[572] write.
			return "";
		}
	}
	/// <summary>
	/// Uses the same slots and selection as the other scenario classes: seven key slots, table pair
	/// by param[103], output param[572].
	/// </summary>
	public class s_jap_makiezone_scenario_nogiji_gyogun_high : MasterClass
	{
		/// <summary>
		/// Pairs with keys1, and so on for 2 to 4, by row position.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// Provides the candidate param[572] values for all four tables.
		/// </summary>
		private int[][] values;

		//Keys
		//param[103]
		//param[30]
		//param[397]
		//param[538]
		//param[2]
		//param[1]
		//param[82]

		public override string Lottery(int[] param)
		{
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[103], param[30], param[397], param[538], param[2], param[1], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[103]){
				// param[103] is args[0], so the plot value is both the table selector and a key
				// element.
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1040:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// Unlisted plot values skip the lottery.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// No matching row means no write.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Keeps the weight table in step with the keys table from the first switch.
			switch(param[103]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1040:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];

			// Example: param[103] = 1032 and keys1 row 1 matches, so a draw of 3 stores
			// values[0][3].
			return "";
		}
	}
	/// <summary>
	/// Chooses a table pair by param[103] and draws param[572], using its own tables.
	/// </summary>
	public class s_jap_makiezone_scenario_nogiji_gyogun_jitan : MasterClass
	{
		/// <summary>
		/// Weight rows line up with keys rows of the same table number.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// Every draw result must index into values[0].
		/// </summary>
		private int[][] values;

		//Keys
		//param[103]
		//param[30]
		//param[397]
		//param[538]
		//param[2]
		//param[1]
		//param[82]

		public override string Lottery(int[] param)
		{
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[103], param[30], param[397], param[538], param[2], param[1], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[103]){
				// The plot value chooses which keys table is searched.
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1040:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// Returns early for any other plot value.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// An unmatched key leaves param[572] as it was.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Chooses the partner weight table for the keyIndex found above.
			switch(param[103]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1040:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];

			// Only param[572] can change here.
			return "";
		}
	}
	/// <summary>
	/// Chooses a table pair by param[103], matches seven slots and writes param[572].
	/// </summary>
	public class s_jap_makiezone_scenario_nogiji_gyogun_low : MasterClass
	{
		/// <summary>
		/// Indexed by keyIndex when param[103] is 1032.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// Only values[0] is consulted.
		/// </summary>
		private int[][] values;

		//Keys
		//param[103]
		//param[30]
		//param[397]
		//param[538]
		//param[2]
		//param[1]
		//param[82]

		public override string Lottery(int[] param)
		{
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[103], param[30], param[397], param[538], param[2], param[1], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[103]){
				// Searches the keys table that belongs to the plot value.
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1040:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// No table for this plot value, so nothing is drawn.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// A missing row ends the call with param unchanged.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Chooses the weight table matching the keys table searched above.
			switch(param[103]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1040:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];

			// The empty string comes back on every path.
			return "";
		}
	}
	/// <summary>
	/// Chooses a table pair by param[103] (1032, 1033, 1034, 1040), matches seven key slots and
	/// writes param[572].
	/// </summary>
	public class s_jap_makiezone_scenario_nogiji_nogyogun_high : MasterClass
	{
		/// <summary>
		/// Row i pairs with keys1 row i, and so on for tables 2 to 4.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// Holds the candidate outputs shared by the four tables.
		/// </summary>
		private int[][] values;

		//Keys
		//param[103]
		//param[30]
		//param[397]
		//param[538]
		//param[2]
		//param[1]
		//param[82]

		public override string Lottery(int[] param)
		{
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[103], param[30], param[397], param[538], param[2], param[1], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[103]){
				// args[0] repeats the selector value, so it is part of every lookup.
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1040:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// Any other plot value returns before a draw.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// No row matches, so param[572] stays.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Chooses the weight table in step with the first switch.
			switch(param[103]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1040:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];

			// Example: keys2 row 0 matches with param[103] = 1033, and a draw of 2 stores
			// values[0][2].
			return "";
		}
	}
	/// <summary>
	/// Draws param[572] after choosing a table pair by param[103], with its own tables.
	/// </summary>
	public class s_jap_makiezone_scenario_nogiji_nogyogun_jitan : MasterClass
	{
		/// <summary>
		/// Aligned by row with keys1.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// Only row 0 supplies outputs.
		/// </summary>
		private int[][] values;

		//Keys
		//param[103]
		//param[30]
		//param[397]
		//param[538]
		//param[2]
		//param[1]
		//param[82]

		public override string Lottery(int[] param)
		{
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[103], param[30], param[397], param[538], param[2], param[1], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[103]){
				// The keys table searched depends on param[103].
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1040:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// Unlisted values end the call.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// No match leaves param untouched.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Chooses the weight table paired with the searched keys table.
			switch(param[103]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1040:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];

			// Returns empty after storing param[572].
			return "";
		}
	}
	/// <summary>
	/// Chooses a table pair by param[103], matches seven key slots and stores the drawn value in
	/// param[572].
	/// </summary>
	public class s_jap_makiezone_scenario_nogiji_nogyogun_low : MasterClass
	{
		/// <summary>
		/// Row keyIndex is used when param[103] is 1032.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// Each draw result indexes values[0].
		/// </summary>
		private int[][] values;

		//Keys
		//param[103]
		//param[30]
		//param[397]
		//param[538]
		//param[2]
		//param[1]
		//param[82]

		public override string Lottery(int[] param)
		{
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[103], param[30], param[397], param[538], param[2], param[1], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[103]){
				// The plot value chooses the keys table.
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1040:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// Returns for plot values with no table.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// param[572] keeps its value on a miss.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Takes the partner weight table for the keyIndex already found.
			switch(param[103]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1040:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];

			// Only param[572] is written.
			return "";
		}
	}
	/// <summary>
	/// Draws param[623] from a two-slot key, param[538] and param[82]. param[538] is one of the
	/// slots the tyousei classes may overwrite, so running those first can change which row
	/// matches.
	/// </summary>
	public class s_jap_makiezone_togai_hendo_check_high : MasterClass
	{
		/// <summary>
		/// Holds one weight row per keys row.
		/// </summary>
		private int[][] lotteryWeightMap;
		private int[][] keys;
		/// <summary>
		/// values[0] lists the possible param[623] results.
		/// </summary>
		private int[][] values;

		//Keys
		//param[538]
		//param[82]

		public override string Lottery(int[] param)
		{
		    // Skip check, so param is not read.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[538], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex = IndexOf(keys, args);
			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// Without a matching pair, param[623] is unchanged.
				return "";
			}


			//参照する抽選重みマップを作れ 
			int[] lotteryWeightMap = this.lotteryWeightMap[keyIndex];

			//抽選の結果のIndexを決めろ
			int result_idx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);




			//抽選結果を格納を格納する
			param[623] = values[0][result_idx];


				// Example: keys row 1 matches and the draw returns 0, so param[623] becomes
				// values[0][0].
				return "";

			}
	}
	/// <summary>
	/// Uses the same slots as the other togai_hendo_check classes, param[538] and param[82] in and
	/// param[623] out, with its own tables.
	/// </summary>
	public class s_jap_makiezone_togai_hendo_check_jitan : MasterClass
	{
		/// <summary>
		/// Row position matches the keys row position.
		/// </summary>
		private int[][] lotteryWeightMap;
		private int[][] keys;
		/// <summary>
		/// Only row 0 is read.
		/// </summary>
		private int[][] values;

		//Keys
		//param[538]
		//param[82]

		public override string Lottery(int[] param)
		{
		    // Returns before any lookup.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[538], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex = IndexOf(keys, args);
			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// An unmatched key causes no write.
				return "";
			}


			//参照する抽選重みマップを作れ 
			int[] lotteryWeightMap = this.lotteryWeightMap[keyIndex];

			//抽選の結果のIndexを決めろ
			int result_idx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);




			//抽選結果を格納を格納する
			param[623] = values[0][result_idx];


				// Only param[623] can change.
				return "";

			}
	}
	/// <summary>
	/// Draws param[623] from param[538] and param[82] using its own tables.
	/// </summary>
	public class s_jap_makiezone_togai_hendo_check_low : MasterClass
	{
		/// <summary>
		/// Row keyIndex holds the weights for the draw.
		/// </summary>
		private int[][] lotteryWeightMap;
		private int[][] keys;
		/// <summary>
		/// Holds the possible param[623] outputs.
		/// </summary>
		private int[][] values;

		//Keys
		//param[538]
		//param[82]

		public override string Lottery(int[] param)
		{
		    // Returns immediately when switched off.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[538], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex = IndexOf(keys, args);
			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// No matching row leaves param[623] alone.
				return "";
			}


			//参照する抽選重みマップを作れ 
			int[] lotteryWeightMap = this.lotteryWeightMap[keyIndex];

			//抽選の結果のIndexを決めろ
			int result_idx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);




			//抽選結果を格納を格納する
			param[623] = values[0][result_idx];


				// The empty string is returned after the write.
				return "";

			}
	}
	/// <summary>
	/// Chooses a table pair by param[102] (1032, 1033, 1034 or 1035) and keys on param[102],
	/// param[795], param[538] and param[572]. One draw then writes up to three slots: param[572]
	/// always, and param[538] and param[554] only when the drawn column of values[1] or values[2]
	/// is nonzero. Its key reads slots the saityusen classes (param[795]) and scenario classes
	/// (param[572]) write.
	/// </summary>
	public class s_jap_makiezone_tyousei_high : MasterClass
	{
		/// <summary>
		/// Weight table N goes with keys table N, matched by row.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// values[0], values[1] and values[2] are read at the same result index, so all three must
		/// be long enough for every index the weight rows can yield.
		/// </summary>
		private int[][] values;

		//Keys
		//param[102]
		//param[795]
		//param[538]
		//param[572]

		public override string Lottery(int[] param)
		{
		    // Returns before any of the three output slots can change.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[102], param[795], param[538], param[572]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[102]){
				// The selector here is param[102], not param[103], and the fourth case is 1035.
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1035:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// Other param[102] values return with no draw.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// No matching row leaves param[572], param[538] and param[554] all as they were.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Chooses the weight table for the same param[102], which has not changed since the
			// first switch.
			switch(param[102]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1035:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];
			//1つ目の格納結果が0だったときは格納しないっぽい
			if(values[1][result_idx] != 0){
				// A zero in values[1] means no change: with values[1][r] = 0, param[538] keeps its
				// old value, and with 5 it becomes 5. param[538] is a key slot for many other
				// classes here.
				param[538] = values[1][result_idx];
			}

			//2つ目の格納結果が0だったときは格納しないっぽい
			if(values[2][result_idx] != 0){
				// The same zero-skip rule applies to param[554], so a value of zero can never be
				// written through this path.
				param[554] = values[2][result_idx];
			}

			// param[572] is overwritten before these checks and is also this class's own key slot,
			// so a repeat call can land on another key row.
			return "";
		}
	}
	/// <summary>
	/// Uses the same flow and slots as the other tyousei classes: table pair by param[102], four
	/// key slots, and writes to param[572], param[538] and param[554].
	/// </summary>
	public class s_jap_makiezone_tyousei_jitan : MasterClass
	{
		/// <summary>
		/// Row i pairs with keys1 row i.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// Each of the three rows supplies one output slot at the same column.
		/// </summary>
		private int[][] values;

		//Keys
		//param[102]
		//param[795]
		//param[538]
		//param[572]

		public override string Lottery(int[] param)
		{
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[102], param[795], param[538], param[572]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[102]){
				// A param[102] of 1032 uses keys1 and lotteryWeightMap1.
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1035:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// Unlisted param[102] values skip the draw.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// A miss writes nothing.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Keeps the weight table paired with the searched keys table.
			switch(param[102]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1035:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];
			//1つ目の格納結果が0だったときは格納しないっぽい
			if(values[1][result_idx] != 0){
				// Writes only when the entry is nonzero; otherwise the earlier param[538] stays.
				param[538] = values[1][result_idx];
			}

			//2つ目の格納結果が0だったときは格納しないっぽい
			if(values[2][result_idx] != 0){
				// Writes only when the entry is nonzero; otherwise param[554] stays.
				param[554] = values[2][result_idx];
			}

			// Example: param[102] = 1035, keys4 row 1 matches, and the draw returns 2, so
			// param[572] becomes values[0][2], with the other two slots set only if their column-2
			// entries are nonzero.
			return "";
		}
	}
	/// <summary>
	/// Chooses a table pair by param[102], draws once and writes param[572], plus param[538] and
	/// param[554] when their entries are nonzero.
	/// </summary>
	public class s_jap_makiezone_tyousei_low : MasterClass
	{
		/// <summary>
		/// Rows line up with keys1.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// Row 0 always feeds param[572]; rows 1 and 2 write only nonzero entries.
		/// </summary>
		private int[][] values;

		//Keys
		//param[102]
		//param[795]
		//param[538]
		//param[572]

		public override string Lottery(int[] param)
		{
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[102], param[795], param[538], param[572]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[102]){
				// The plot slot param[102] chooses the keys table.
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1035:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// Returns for other plot values.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// No match means none of the three slots change.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Chooses the partner weight table for keyIndex.
			switch(param[102]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1035:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[572] = values[0][result_idx];
			//1つ目の格納結果が0だったときは格納しないっぽい
			if(values[1][result_idx] != 0){
				// A zero entry leaves param[538] untouched.
				param[538] = values[1][result_idx];
			}

			//2つ目の格納結果が0だったときは格納しないっぽい
			if(values[2][result_idx] != 0){
				// A zero entry leaves param[554] untouched.
				param[554] = values[2][result_idx];
			}

			// All writes happen after a single draw, so the three slots come from the same column.
			return "";
		}
	}
	/// <summary>
	/// Draws param[1356] from param[131], param[1] and param[149]. s_jap_reachme_b_single_com
	/// writes the same slot, so whichever runs later decides the value.
	/// </summary>
	public class s_jap_reachme_b_double_com : MasterClass
	{
		/// <summary>
		/// Holds one weight row per keys row.
		/// </summary>
		private int[][] lotteryWeightMap;
		private int[][] keys;
		/// <summary>
		/// values[0] lists the possible param[1356] outputs.
		/// </summary>
		private int[][] values;

		//Keys
		//param[131]
		//param[1]
		//param[149]

		public override string Lottery(int[] param)
		{
		    // Returns before any lookup.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[131], param[1], param[149]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex = IndexOf(keys, args);
			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// No match leaves param[1356] unchanged.
				return "";
			}


			//参照する抽選重みマップを作れ 
			int[] lotteryWeightMap = this.lotteryWeightMap[keyIndex];

			//抽選の結果のIndexを決めろ
			int result_idx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);




			//抽選結果を格納を格納する
			param[1356] = values[0][result_idx];


				// Example: keys row 2 matches and the draw returns 1, so param[1356] becomes
				// values[0][1].
				return "";

			}
	}
	/// <summary>
	/// Writes the same output slot, param[1356], as the double variant, but keys on param[1],
	/// param[149] and param[165].
	/// </summary>
	public class s_jap_reachme_b_single_com : MasterClass
	{
		/// <summary>
		/// Row keyIndex gives the weights.
		/// </summary>
		private int[][] lotteryWeightMap;
		private int[][] keys;
		/// <summary>
		/// Only row 0 is used.
		/// </summary>
		private int[][] values;

		//Keys
		//param[1]
		//param[149]
		//param[165]

		public override string Lottery(int[] param)
		{
		    // Returns before any lookup.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[1], param[149], param[165]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex = IndexOf(keys, args);
			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// An unmatched key leaves param[1356] as it was.
				return "";
			}


			//参照する抽選重みマップを作れ 
			int[] lotteryWeightMap = this.lotteryWeightMap[keyIndex];

			//抽選の結果のIndexを決めろ
			int result_idx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);




			//抽選結果を格納を格納する
			param[1356] = values[0][result_idx];


				// Only param[1356] can change.
				return "";

			}
	}
	/// <summary>
	/// Follows the makiezone scenario pattern, with the table pair chosen by param[103] from 1032,
	/// 1033, 1034 and 1040. Its key uses param[540] in place of param[538], and it writes
	/// param[560] instead of param[572].
	/// </summary>
	public class s_jap_sakurazone_scenario_giji_gyogun_high : MasterClass
	{
		/// <summary>
		/// Weight table N is indexed by rows found in keys table N.
		/// </summary>
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] lotteryWeightMap3;
		private int[][] lotteryWeightMap4;
		private int[][] keys1;
		private int[][] keys2;
		private int[][] keys3;
		private int[][] keys4;
		/// <summary>
		/// A single values table holds the param[560] candidates for all four tables.
		/// </summary>
		private int[][] values;

		//Keys
		//param[103]
		//param[30]
		//param[397]
		//param[540]
		//param[2]
		//param[1]
		//param[82]

		public override string Lottery(int[] param)
		{
		    // Returns before reading param[103] or any key slot.
		    if (SubLotteryDataManager.NoExecute){
		        return "";
		    }

			//引数定義
			int[] args = {param[103], param[30], param[397], param[540], param[2], param[1], param[82]};

			//引数でキーとなるIndexを検索して変数に格納
			int keyIndex;

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			switch(param[103]){
				// args[0] is param[103], the same value that selects the table.
				case 1032:
		 			keyIndex = IndexOf(keys1, args);
					break;
				case 1033:
		 			keyIndex = IndexOf(keys2, args);
					break;
				case 1034:
		 			keyIndex = IndexOf(keys3, args);
					break;
				case 1040:
		 			keyIndex = IndexOf(keys4, args);
					break;
				default:
					// Returns for plot values that have no table.
					return "";

			}

			//条件に当てはまらない場合は何もしないで終了
			if(keyIndex == -1){
				// No match leaves param[560] unchanged.
				return "";
			}

			//param.plot_typeによって使う抽選テーブルやkeyが変わるのでswitch文で場合分け
			int[][] lotteryWeightMap;
			int[][] keys;
			// Chooses the weight table paired with the keys table searched above, since param[103]
			// has not changed.
			switch(param[103]){
				case 1032:
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				case 1033:
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				case 1034:
					lotteryWeightMap = lotteryWeightMap3;
					keys = keys3;
					break;
				case 1040:
					lotteryWeightMap = lotteryWeightMap4;
					keys = keys4;
					break;
				default:
					// Keeps lotteryWeightMap definitely assigned; this default is never reached
					// after the first switch.
					return "";
			}

			//キーをもとに抽選重みマップを作る
			int[] result_idx_map = lotteryWeightMap[keyIndex];

			//キーをもとに抽選して結果Idx取得
			int result_idx = LotteryManager.GetLotteryResultIdx(result_idx_map);

			//抽選結果を格納する
			param[560] = values[0][result_idx];

			// Example: param[103] = 1040 and keys4 row 3 matches, so a draw of 0 stores
			// values[0][0] in param[560].
			return "";
		}
	}
}
