/*
 * Picks weighted outcomes and writes them back into the shared int array param, in eight classes
 * that follow one flow. Each Lottery call builds a key from selected param slots and uses one
 * param slot to choose a pair of parallel tables, one of keys and one of weights. It finds the
 * key's row with IndexOf and hands that row of weights to LotteryManager.GetLotteryResultIdx. The
 * returned index selects a column in values, and those entries are copied into output slots:
 * param[785] for the voice_premium classes, and param[781] to param[784] for the samreach classes.
 * The high, jitan and low variants of each group have identical code and differ only in their
 * table data.
 */
using SubLotteryMap;

namespace SubLotteryMap
{
	//さくらんぶの一発プレミア→スペシャル図柄→通常変動→状態テーブル３番(さくらんぶの一発プレミア→状態テーブル３番図柄)
	public class h_jap_ykk_ippatsu_voice_premium_high : MasterClass
	{
		/// <summary>
		/// Weight rows used when param[643] is 1564; row i belongs to row i of keys1, so the two
		/// tables must keep the same row count and order.
		/// </summary>
		private readonly int[][] lotteryWeightMap1;
		/// <summary>
		/// Weight rows used when param[643] is 1565, paired row by row with keys2.
		/// </summary>
		private readonly int[][] lotteryWeightMap2;


		/// <summary>
		/// Key rows compared with the five-element lotteryKey. This table is chosen only when
		/// param[643] is 1564, and lotteryKey starts with param[643], so only rows whose first
		/// entry is 1564 can ever match.
		/// </summary>
		private readonly int[][] keys1;
		/// <summary>
		/// Key rows for the 1565 case; only rows that begin with 1565 can match.
		/// </summary>
		private readonly int[][] keys2;


		/// <summary>
		/// values[0] holds one output per result index, so its length must cover every index the
		/// draw can return for any row of either weight map.
		/// </summary>
		private readonly int[][] values;


		/// <summary>
		/// Every path returns an empty string. The only effect is the write to param[785], which
		/// happens only when NoExecute is false, param[643] selects a table and the key is found.
		/// </summary>
		public override string Lottery(int[] param)
		{
			// While this global flag is set, param is left untouched.
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//① 図柄，小図柄，セット内図柄，特殊１，必殺演出
			int[] lotteryKey = new int[] { param[643], param[20], param[642], param[2], param[781] };


			// Both locals are always set together in the switch, so that a row index found in keys
			// addresses the matching row of lotteryWeightMap. The key order param[643], param[20],
			// param[642], param[2], param[781] must match the column order of the key tables.
			// param[781] is one of the slots the samreach classes below write, so its value here
			// depends on whether one of them ran earlier on the same array.
			int[][] lotteryWeightMap;
			int[][] keys;


			// Only 1564 and 1565 select tables; any other value returns before any lookup, with
			// param unchanged.
			switch ( param[643] )
			{
				case 1564: /* 大当たり1 */
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;

				case 1565: /* 大当たり2 */
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;

				default:
					return "";
			}


			// IndexOf is inherited from MasterClass; -1 is the not-found result checked next. An
			// unmatched key leaves param[785] holding its previous value.
			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			// The drawn index is a column position, not a weight. For example, a weight row {10,
			// 30, 60} offers indexes 0 to 2, and if 2 comes back, values[0][2] is what lands in
			// param[785].
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[785] = values[0][targetIdx];

			return "";
		}
	}
	//さくらんぶの一発プレミア→スペシャル図柄→通常変動→状態テーブル３番(さくらんぶの一発プレミア→状態テーブル３番図柄)
	public class h_jap_ykk_ippatsu_voice_premium_jitan : MasterClass
	{
		/// <summary>
		/// Same table pairing as in the high variant: lotteryWeightMap1 and keys1 for 1564,
		/// lotteryWeightMap2 and keys2 for 1565.
		/// </summary>
		private readonly int[][] lotteryWeightMap1;
		private readonly int[][] lotteryWeightMap2;


		private readonly int[][] keys1;
		private readonly int[][] keys2;


		private readonly int[][] values;


		/// <summary>
		/// Steps match the high variant exactly, so a change to the key layout or to the output
		/// slot has to be repeated in all three voice_premium classes.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//① 図柄，小図柄，セット内図柄，特殊１，必殺演出
			int[] lotteryKey = new int[] { param[643], param[20], param[642], param[2], param[781] };


			int[][] lotteryWeightMap;
			int[][] keys;


			switch ( param[643] )
			{
				case 1564: /* 大当たり1 */
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;

				case 1565: /* 大当たり2 */
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;

				default:
					return "";
			}


			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[785] = values[0][targetIdx];

			return "";
		}
	}
	//さくらんぶの一発プレミア→スペシャル図柄→通常変動→状態テーブル３番(さくらんぶの一発プレミア→状態テーブル３番図柄)
	public class h_jap_ykk_ippatsu_voice_premium_low : MasterClass
	{
		/// <summary>
		/// Same field roles as in the high and jitan variants; only the table contents differ.
		/// </summary>
		private readonly int[][] lotteryWeightMap1;
		private readonly int[][] lotteryWeightMap2;
		private readonly int[][] keys1;
		private readonly int[][] keys2;
		private readonly int[][] values;


		/// <summary>
		/// Writes param[785] only when param[643] is 1564 or 1565 and the five-slot key is found.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//① 図柄，小図柄，セット内図柄，特殊１，必殺演出
			int[] lotteryKey = new int[] { param[643], param[20], param[642], param[2], param[781] };


			int[][] lotteryWeightMap;
			int[][] keys;


			switch ( param[643] )
			{
				case 1564: /* 大当たり1 */
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;

				case 1565: /* 大当たり2 */
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;

				default:
					return "";
			}


			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[785] = values[0][targetIdx];

			return "";
		}
	}



	//さくらんぶの一発リーチあり　抽選テーブル３→状態３（下限３０）
	public class h_jap_ykk_ippatsu_with_samreach_high : MasterClass
	{
		/// <summary>
		/// Weight rows used when param[100] is 1005. The switch sends 1005 to this first pair and
		/// 1002 to the second, so the table numbers do not follow the order of the cases.
		/// </summary>
		private readonly int[][] lotteryWeightMap1;
		private readonly int[][] lotteryWeightMap2;


		/// <summary>
		/// Key rows for the 1005 case; lotteryKey begins with param[100], so a matching row starts
		/// with 1005.
		/// </summary>
		private readonly int[][] keys1;
		/// <summary>
		/// Key rows for the 1002 case; a matching row starts with 1002.
		/// </summary>
		private readonly int[][] keys2;


		/// <summary>
		/// Four output rows are read at the same column and copied to param[781] through
		/// param[784], so all four must be at least as long as the largest index the draw can
		/// return.
		/// </summary>
		private readonly int[][] values;


		/// <summary>
		/// Updates param[781] to param[784] together, or none of them when NoExecute is set,
		/// param[100] is neither 1002 nor 1005, or the key is not found.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//① 大当たり種別，図柄，特殊１，セット内図柄，リーチ
			int[] lotteryKey = new int[] { param[100], param[643], param[642], param[2], param[77] };


			// The key reads param[100], param[643], param[642], param[2] and param[77] in that
			// order, and the key tables must use the same column order. param[643] is the slot the
			// voice_premium classes switch on.
			int[][] lotteryWeightMap;
			int[][] keys;


			switch ( param[100] )
			{
				case 1002: /* 大当たり1 */
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;

				case 1005: /* 大当たり2 */
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;

				default:
					return "";
			}


			// Not-found returns before any write, so the four output slots keep their previous
			// values as a group.
			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}


			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			// With result index 1, for example, param[781] gets values[0][1], param[782] gets
			// values[1][1], param[783] gets values[2][1] and param[784] gets values[3][1].
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[781] = values[0][targetIdx];
			param[782] = values[1][targetIdx];
			param[783] = values[2][targetIdx];
			param[784] = values[3][targetIdx];

			return "";
		}
	}
	//さくらんぶの一発リーチあり　抽選テーブル３→状態３（下限３０）
	public class h_jap_ykk_ippatsu_with_samreach_jitan : MasterClass
	{
		/// <summary>
		/// Same pairing as in the high variant: the first pair is used for 1005 and the second for
		/// 1002.
		/// </summary>
		private readonly int[][] lotteryWeightMap1;
		private readonly int[][] lotteryWeightMap2;


		private readonly int[][] keys1;
		private readonly int[][] keys2;


		private readonly int[][] values;


		/// <summary>
		/// Code is identical to the high variant; only the table data differs.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//① 大当たり種別，図柄，特殊１，セット内図柄，リーチ
			int[] lotteryKey = new int[] { param[100], param[643], param[642], param[2], param[77] };


			int[][] lotteryWeightMap;
			int[][] keys;


			switch ( param[100] )
			{
				case 1002: /* 大当たり1 */
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;

				case 1005: /* 大当たり2 */
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;

				default:
					return "";
			}


			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}


			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[781] = values[0][targetIdx];
			param[782] = values[1][targetIdx];
			param[783] = values[2][targetIdx];
			param[784] = values[3][targetIdx];

			return "";
		}
	}
	//さくらんぶの一発リーチあり　抽選テーブル３→状態３（下限３０）
	public class h_jap_ykk_ippatsu_with_samreach_low : MasterClass
	{
		/// <summary>
		/// Field roles and pairing match the other two with_samreach variants.
		/// </summary>
		private readonly int[][] lotteryWeightMap1;
		private readonly int[][] lotteryWeightMap2;


		private readonly int[][] keys1;
		private readonly int[][] keys2;


		private readonly int[][] values;


		/// <summary>
		/// Same flow and the same four output slots as the high and jitan variants.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//① 大当たり種別，図柄，特殊１，セット内図柄，リーチ
			int[] lotteryKey = new int[] { param[100], param[643], param[642], param[2], param[77] };


			int[][] lotteryWeightMap;
			int[][] keys;


			switch ( param[100] )
			{
				case 1002: /* 大当たり1 */
					lotteryWeightMap = lotteryWeightMap2;
					keys = keys2;
					break;

				case 1005: /* 大当たり2 */
					lotteryWeightMap = lotteryWeightMap1;
					keys = keys1;
					break;

				default:
					return "";
			}


			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}


			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[781] = values[0][targetIdx];
			param[782] = values[1][targetIdx];
			param[783] = values[2][targetIdx];
			param[784] = values[3][targetIdx];

			return "";
		}
	}



	//さくらんぶの一発リーチあり　抽選テーブル３→状態３（下限３０）
	public class h_jap_ykk_ippatsu_without_samreach_nml_12sec_kaku_high : MasterClass
	{
		/// <summary>
		/// Twenty weight maps, one for each value of param[26] from 49 to 68; lotteryWeightMapN is
		/// used when param[26] equals N + 48.
		/// </summary>
		private readonly int[][] lotteryWeightMap1;
		private readonly int[][] lotteryWeightMap2;
		private readonly int[][] lotteryWeightMap3;
		private readonly int[][] lotteryWeightMap4;
		private readonly int[][] lotteryWeightMap5;
		private readonly int[][] lotteryWeightMap6;
		private readonly int[][] lotteryWeightMap7;
		private readonly int[][] lotteryWeightMap8;
		private readonly int[][] lotteryWeightMap9;
		private readonly int[][] lotteryWeightMap10;
		private readonly int[][] lotteryWeightMap11;
		private readonly int[][] lotteryWeightMap12;
		private readonly int[][] lotteryWeightMap13;
		private readonly int[][] lotteryWeightMap14;
		private readonly int[][] lotteryWeightMap15;
		private readonly int[][] lotteryWeightMap16;
		private readonly int[][] lotteryWeightMap17;
		private readonly int[][] lotteryWeightMap18;
		private readonly int[][] lotteryWeightMap19;
		private readonly int[][] lotteryWeightMap20;


		/// <summary>
		/// Key tables numbered like the weight maps. Because lotteryKey begins with param[26], a
		/// row in keysN can match only if it starts with N + 48.
		/// </summary>
		private readonly int[][] keys1;
		private readonly int[][] keys2;
		private readonly int[][] keys3;
		private readonly int[][] keys4;
		private readonly int[][] keys5;
		private readonly int[][] keys6;
		private readonly int[][] keys7;
		private readonly int[][] keys8;
		private readonly int[][] keys9;
		private readonly int[][] keys10;
		private readonly int[][] keys11;
		private readonly int[][] keys12;
		private readonly int[][] keys13;
		private readonly int[][] keys14;
		private readonly int[][] keys15;
		private readonly int[][] keys16;
		private readonly int[][] keys17;
		private readonly int[][] keys18;
		private readonly int[][] keys19;
		private readonly int[][] keys20;


		/// <summary>
		/// Four output rows shared by all twenty maps and copied to param[781] through param[784]
		/// at one column, so they must cover the largest index any of the maps can yield.
		/// </summary>
		private readonly int[][] values;


		/// <summary>
		/// Same write pattern as the with_samreach classes, but the table is chosen by param[26]
		/// and the key has six slots.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//① 停止図柄左，大当たり種別，図柄，特殊１，セット内図柄，リーチ
			int[] lotteryKey = new int[] { param[26], param[100], param[643], param[642], param[2], param[77] };


			// The key is param[26], param[100], param[643], param[642], param[2], param[77] in
			// that order, and the key tables must use the same order.
			int[][] lotteryWeightMap;
			int[][] keys;


			// Values 49 to 68 map in order to tables 1 to 20. For example, param[26] = 57 gives 57
			// − 48 = 9, so lotteryWeightMap9 and keys9 are used.
			switch ( param[26] )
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
				// Any param[26] outside 49 to 68 returns with no lookup and no write.
				default:
					return "";
			}


			// A key absent from the chosen table leaves param[781] to param[784] unchanged.
			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}


			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			// The index drawn here addresses the same column in all four rows of values.
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[781] = values[0][targetIdx];
			param[782] = values[1][targetIdx];
			param[783] = values[2][targetIdx];
			param[784] = values[3][targetIdx];

			return "";
		}
	}
	//さくらんぶの一発リーチあり　抽選テーブル３→状態３（下限３０）
	public class h_jap_ykk_ippatsu_without_samreach_nml_12sec_kaku_jitan : MasterClass
	{
		/// <summary>
		/// Same twenty-way layout as the high variant: map N and keys N serve param[26] = N + 48.
		/// </summary>
		private readonly int[][] lotteryWeightMap1;
		private readonly int[][] lotteryWeightMap2;
		private readonly int[][] lotteryWeightMap3;
		private readonly int[][] lotteryWeightMap4;
		private readonly int[][] lotteryWeightMap5;
		private readonly int[][] lotteryWeightMap6;
		private readonly int[][] lotteryWeightMap7;
		private readonly int[][] lotteryWeightMap8;
		private readonly int[][] lotteryWeightMap9;
		private readonly int[][] lotteryWeightMap10;
		private readonly int[][] lotteryWeightMap11;
		private readonly int[][] lotteryWeightMap12;
		private readonly int[][] lotteryWeightMap13;
		private readonly int[][] lotteryWeightMap14;
		private readonly int[][] lotteryWeightMap15;
		private readonly int[][] lotteryWeightMap16;
		private readonly int[][] lotteryWeightMap17;
		private readonly int[][] lotteryWeightMap18;
		private readonly int[][] lotteryWeightMap19;
		private readonly int[][] lotteryWeightMap20;


		private readonly int[][] keys1;
		private readonly int[][] keys2;
		private readonly int[][] keys3;
		private readonly int[][] keys4;
		private readonly int[][] keys5;
		private readonly int[][] keys6;
		private readonly int[][] keys7;
		private readonly int[][] keys8;
		private readonly int[][] keys9;
		private readonly int[][] keys10;
		private readonly int[][] keys11;
		private readonly int[][] keys12;
		private readonly int[][] keys13;
		private readonly int[][] keys14;
		private readonly int[][] keys15;
		private readonly int[][] keys16;
		private readonly int[][] keys17;
		private readonly int[][] keys18;
		private readonly int[][] keys19;
		private readonly int[][] keys20;


		private readonly int[][] values;


		/// <summary>
		/// Code is identical to the high variant, so changes to the case list or to the key must be
		/// made in both.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//① 停止図柄左，大当たり種別，図柄，特殊１，セット内図柄，リーチ
			int[] lotteryKey = new int[] { param[26], param[100], param[643], param[642], param[2], param[77] };


			int[][] lotteryWeightMap;
			int[][] keys;


			switch ( param[26] )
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
				default:
					return "";
			}


			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}


			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[781] = values[0][targetIdx];
			param[782] = values[1][targetIdx];
			param[783] = values[2][targetIdx];
			param[784] = values[3][targetIdx];

			return "";
		}
	}


}
