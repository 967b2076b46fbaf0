/*
 * Overwrites codes already held in param[782], param[783] and param[784], one slot per stage,
 * through weighted draws in eighteen classes. There are three stages (sashikae1 to 3), each with a
 * sakuranbu and a yokobue form, and each form has high, jitan and low variants that share the same
 * code. Each call looks up a short key (param[661] for sakuranbu, param[632] for yokobue, with
 * param[781] added in stage 2), then goes on only if the stage's target slot holds one of a fixed
 * set of codes. The drawn index picks a column of values, which is written into param. The
 * sakuranbu forms rewrite only their stage's slot, and stage 2 may also set param[782]; every
 * yokobue form rewrites param[782], param[783], param[784] and param[642] together.
 */
using SubLotteryMap;

namespace SubLotteryMap
{
	//さくらんぶ→特殊→状態テーブル３番(さくらんぶ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae1_sakuranbu_high : MasterClass
	{
		/// <summary>
		/// Weight rows, one per row of keys and in the same order; the row index found in keys
		/// selects one of them.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		/// <summary>
		/// Single-column key rows compared with param[661].
		/// </summary>
		private readonly int[][] keys;

		/// <summary>
		/// values[0] holds one replacement code per result index.
		/// </summary>
		private readonly int[][] values;


		/// <summary>
		/// Replaces param[782] only when NoExecute is false, param[661] has a row in keys, and
		/// param[782] currently holds 1658, 1659, 294, 295 or 1661. The method always returns an
		/// empty string.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//①特殊１の抽選
			int[] lotteryKey = new int[1] { param[661] };

			// The lookup is done before the gate on param[782]. Both failures return without
			// writing, so their order does not change the outcome.
			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊１以外なら指定しない
			if ( param[782] != 1658 && param[782] != 1659 && param[782] != 294 && param[782] != 295  && param[782] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			// The drawn index is a column of values[0]. If the code written there is outside the
			// gate set, a later call of this class on the same array returns early.
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[782] = values[0][targetIdx];

			return "";
		}
	}
	//さくらんぶ→特殊→状態テーブル３番(さくらんぶ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae1_sakuranbu_jitan : MasterClass
	{
		/// <summary>
		/// Same roles as in the high variant: one key table on param[661], one weight map and a
		/// single output row.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		private readonly int[][] keys;

		private readonly int[][] values;


		/// <summary>
		/// Identical to the high variant, including the five-code gate on param[782].
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//①特殊１の抽選
			int[] lotteryKey = new int[1] { param[661] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊１以外なら指定しない
			if ( param[782] != 1658 && param[782] != 1659 && param[782] != 294 && param[782] != 295 && param[782] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[782] = values[0][targetIdx];

			return "";
		}
	}
	//さくらんぶ→特殊→状態テーブル３番(さくらんぶ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae1_sakuranbu_low : MasterClass
	{
		/// <summary>
		/// Same field roles as the other sashikae1 sakuranbu variants.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		private readonly int[][] keys;

		private readonly int[][] values;


		/// <summary>
		/// Same gate and single write to param[782] as the high and jitan variants.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//①特殊１の抽選
			int[] lotteryKey = new int[1] { param[661] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊１以外なら指定しない
			if ( param[782] != 1658 && param[782] != 1659 && param[782] != 294 && param[782] != 295 && param[782] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[782] = values[0][targetIdx];

			return "";
		}
	}
	//よこぶえ→特殊→状態テーブル３番(よこぶえ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae1_yokobue_high : MasterClass
	{
		/// <summary>
		/// Weight rows aligned with keys; the row index from IndexOf picks one of them.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		/// <summary>
		/// Single-column key rows compared with param[632].
		/// </summary>
		private readonly int[][] keys;

		/// <summary>
		/// Four output rows read at one column and written to param[782], param[783], param[784]
		/// and param[642], so they need matching lengths.
		/// </summary>
		private readonly int[][] values;


		/// <summary>
		/// The gate accepts param[782] values 1656 to 1661, which is six codes. This differs from
		/// the sakuranbu set, which has no 1656, 1657 or 1660 and instead allows 294 and 295.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//①特殊１の抽選
			int[] lotteryKey = new int[1] { param[632] };

			// No match, or a param[782] outside the six-code set, leaves all four output slots
			// unchanged.
			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊１以外なら指定しない
			if ( param[782] != 1656 && param[782] != 1657 && param[782] != 1658 && param[782] != 1659 && param[782] != 1660 && param[782] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			// With result index 3, for example, values[0][3] goes to param[782], values[1][3] to
			// param[783], values[2][3] to param[784] and values[3][3] to param[642].
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[782] = values[0][targetIdx];
			param[783] = values[1][targetIdx];
			param[784] = values[2][targetIdx];
			// param[642] is rewritten even though this stage gates only on param[782]. The
			// h_jap_ykk_ippatsu classes read param[642] as part of their keys, so a lookup there
			// made after this call sees the new value.
			param[642] = values[3][targetIdx];

			return "";
		}
	}
	//よこぶえ→特殊→状態テーブル３番(よこぶえ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae1_yokobue_jitan : MasterClass
	{
		/// <summary>
		/// Field roles match the high yokobue variant.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		private readonly int[][] keys;

		private readonly int[][] values;


		/// <summary>
		/// Same lookup, six-code gate and four writes as the high variant.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//①特殊１の抽選
			int[] lotteryKey = new int[1] { param[632] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊１以外なら指定しない
			if ( param[782] != 1656 && param[782] != 1657 && param[782] != 1658 && param[782] != 1659 && param[782] != 1660 && param[782] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[782] = values[0][targetIdx];
			param[783] = values[1][targetIdx];
			param[784] = values[2][targetIdx];
			param[642] = values[3][targetIdx];

			return "";
		}
	}
	//よこぶえ→特殊→状態テーブル３番(よこぶえ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae1_yokobue_low : MasterClass
	{
		/// <summary>
		/// Field roles match the other sashikae1 yokobue variants.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		private readonly int[][] keys;

		private readonly int[][] values;


		/// <summary>
		/// Identical in logic to the high and jitan variants.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//①特殊１の抽選
			int[] lotteryKey = new int[1] { param[632] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊１以外なら指定しない
			if ( param[782] != 1656 && param[782] != 1657 && param[782] != 1658 && param[782] != 1659 && param[782] != 1660 && param[782] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[782] = values[0][targetIdx];
			param[783] = values[1][targetIdx];
			param[784] = values[2][targetIdx];
			param[642] = values[3][targetIdx];

			return "";
		}
	}



	//さくらんぶ→特殊→状態テーブル３番(さくらんぶ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae2_sakuranbu_high : MasterClass
	{
		/// <summary>
		/// Weight rows aligned with the two-column keys table.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		/// <summary>
		/// Key rows have two columns, param[661] then param[781], in that order. param[781] is
		/// filled by the samreach classes in h_jap_ykk_ippatsu.
		/// </summary>
		private readonly int[][] keys;

		/// <summary>
		/// values[0] holds the new param[783] code and values[1] an optional param[782] code, both
		/// at the same column.
		/// </summary>
		private readonly int[][] values;


		/// <summary>
		/// Goes ahead only when the two-slot key matches and param[783] holds 1658, 1659, 294, 295
		/// or 1661; the gate now reads param[783] rather than param[782].
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//②特殊２
			int[] lotteryKey = new int[2] { param[661], param[781] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊２以外なら指定しない
			if ( param[783] != 1658 && param[783] != 1659 && param[783] != 294 && param[783] != 295 && param[783] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			// The drawn index addresses both rows of values.
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[783] = values[0][targetIdx];

			// A zero in values[1] means keep param[782] as it was, and any non-zero entry replaces
			// it. For example, values[1] = {0, 1658} changes param[782] only when index 1 is
			// drawn.
			if ( values[1][targetIdx] != 0 )
			{
				param[782] = values[1][targetIdx];
			}

			return "";
		}
	}
	//さくらんぶ→特殊→状態テーブル３番(さくらんぶ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae2_sakuranbu_jitan : MasterClass
	{
		/// <summary>
		/// Same two-column key and two output rows as the high variant.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		private readonly int[][] keys;

		private readonly int[][] values;


		/// <summary>
		/// Identical to the high variant, including the zero-means-keep rule for param[782].
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//②特殊２
			int[] lotteryKey = new int[2] { param[661], param[781] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊２以外なら指定しない
			if ( param[783] != 1658 && param[783] != 1659 && param[783] != 294 && param[783] != 295 && param[783] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[783] = values[0][targetIdx];

			if ( values[1][targetIdx] != 0 )
			{
				param[782] = values[1][targetIdx];
			}

			return "";
		}
	}
	//さくらんぶ→特殊→状態テーブル３番(さくらんぶ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae2_sakuranbu_low : MasterClass
	{
		/// <summary>
		/// Field roles match the other sashikae2 sakuranbu variants.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		private readonly int[][] keys;

		private readonly int[][] values;


		/// <summary>
		/// Same gate on param[783] and the same optional param[782] write.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//②特殊２
			int[] lotteryKey = new int[2] { param[661], param[781] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊２以外なら指定しない
			if ( param[783] != 1658 && param[783] != 1659 && param[783] != 294 && param[783] != 295 && param[783] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[783] = values[0][targetIdx];

			if ( values[1][targetIdx] != 0 )
			{
				param[782] = values[1][targetIdx];
			}

			return "";
		}
	}
	//よこぶえ→特殊→状態テーブル３番(よこぶえ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae2_yokobue_high : MasterClass
	{
		/// <summary>
		/// Weight rows aligned with the two-column keys table.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		/// <summary>
		/// Key rows compared with param[632] then param[781].
		/// </summary>
		private readonly int[][] keys;

		/// <summary>
		/// Four output rows written to param[782], param[783], param[784] and param[642].
		/// </summary>
		private readonly int[][] values;


		/// <summary>
		/// Gates on param[783] against 1656 to 1661 but still rewrites all four slots. Unlike the
		/// sakuranbu stage 2, there is no zero check, so param[782] is always overwritten.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//②特殊２
			int[] lotteryKey = new int[2] { param[632], param[781] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊２以外なら指定しない
			if ( param[783] != 1656 && param[783] != 1657 && param[783] != 1658 && param[783] != 1659 && param[783] != 1660 && param[783] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			// One column of values supplies all four writes.
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[782] = values[0][targetIdx];
			param[783] = values[1][targetIdx];
			param[784] = values[2][targetIdx];
			param[642] = values[3][targetIdx];

			return "";
		}
	}
	//よこぶえ→特殊→状態テーブル３番(よこぶえ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae2_yokobue_jitan : MasterClass
	{
		/// <summary>
		/// Same fields and key layout as the high variant.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		private readonly int[][] keys;

		private readonly int[][] values;


		/// <summary>
		/// Identical to the high variant.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//②特殊２
			int[] lotteryKey = new int[2] { param[632], param[781] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊２以外なら指定しない
			if ( param[783] != 1656 && param[783] != 1657 && param[783] != 1658 && param[783] != 1659 && param[783] != 1660 && param[783] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[782] = values[0][targetIdx];
			param[783] = values[1][targetIdx];
			param[784] = values[2][targetIdx];
			param[642] = values[3][targetIdx];

			return "";
		}
	}
	//よこぶえ→特殊→状態テーブル３番(よこぶえ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae2_yokobue_low : MasterClass
	{
		/// <summary>
		/// Field roles match the other sashikae2 yokobue variants.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		private readonly int[][] keys;

		private readonly int[][] values;


		/// <summary>
		/// Same two-slot key, param[783] gate and four unconditional writes.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//②特殊２
			int[] lotteryKey = new int[2] { param[632], param[781] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊２以外なら指定しない
			if ( param[783] != 1656 && param[783] != 1657 && param[783] != 1658 && param[783] != 1659 && param[783] != 1660 && param[783] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[782] = values[0][targetIdx];
			param[783] = values[1][targetIdx];
			param[784] = values[2][targetIdx];
			param[642] = values[3][targetIdx];

			return "";
		}
	}



	//さくらんぶ→特殊→状態テーブル３番(さくらんぶ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae3_sakuranbu_high : MasterClass
	{
		/// <summary>
		/// Weight rows aligned with keys.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		/// <summary>
		/// Single-column key rows compared with param[661], the same key as stage 1.
		/// </summary>
		private readonly int[][] keys;

		/// <summary>
		/// values[0] holds the replacement codes for param[784].
		/// </summary>
		private readonly int[][] values;


		/// <summary>
		/// Same shape as stage 1 for sakuranbu, but gated on and writing param[784], and only when
		/// it holds 1658, 1659, 294, 295 or 1661.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//③特殊３
			int[] lotteryKey = new int[1] { param[661] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊３以外なら指定しない
			if ( param[784] != 1658 && param[784] != 1659 && param[784] != 294 && param[784] != 295 && param[784] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			// The drawn index selects the column of values[0] that becomes the new param[784].
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[784] = values[0][targetIdx];

			return "";
		}
	}
	//さくらんぶ→特殊→状態テーブル３番(さくらんぶ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae3_sakuranbu_jitan : MasterClass
	{
		/// <summary>
		/// Same fields as the high variant.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		private readonly int[][] keys;

		private readonly int[][] values;


		/// <summary>
		/// Identical to the high variant.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//③特殊３
			int[] lotteryKey = new int[1] { param[661] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊３以外なら指定しない
			if ( param[784] != 1658 && param[784] != 1659 && param[784] != 294 && param[784] != 295 && param[784] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[784] = values[0][targetIdx];

			return "";
		}
	}
	//さくらんぶ→特殊→状態テーブル３番(さくらんぶ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae3_sakuranbu_low : MasterClass
	{
		/// <summary>
		/// Field roles match the other sashikae3 sakuranbu variants.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		private readonly int[][] keys;

		private readonly int[][] values;


		/// <summary>
		/// Same gate and single param[784] write.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//③特殊３
			int[] lotteryKey = new int[1] { param[661] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊３以外なら指定しない
			if ( param[784] != 1658 && param[784] != 1659 && param[784] != 294 && param[784] != 295 && param[784] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[784] = values[0][targetIdx];

			return "";
		}
	}
	//よこぶえ→特殊→状態テーブル３番(よこぶえ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae3_yokobue_high : MasterClass
	{
		/// <summary>
		/// Weight rows aligned with keys.
		/// </summary>
		private readonly int[][] lotteryWeightMap;

		/// <summary>
		/// Single-column key rows compared with param[632].
		/// </summary>
		private readonly int[][] keys;

		/// <summary>
		/// Four output rows for param[782], param[783], param[784] and param[642].
		/// </summary>
		private readonly int[][] values;


		/// <summary>
		/// Gates on param[784] against 1656 to 1661. The three yokobue stages share the same four
		/// writes and differ only in the key (stage 2 adds param[781]) and in which slot is gated.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//③特殊３
			int[] lotteryKey = new int[1] { param[632] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊３以外なら指定しない
			if ( param[784] != 1656 && param[784] != 1657 && param[784] != 1658 && param[784] != 1659 && param[784] != 1660 && param[784] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			// One column of values supplies all four writes, as in stages 1 and 2.
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[782] = values[0][targetIdx];
			param[783] = values[1][targetIdx];
			param[784] = values[2][targetIdx];
			param[642] = values[3][targetIdx];

			return "";
		}
	}
	//よこぶえ→特殊→状態テーブル３番(よこぶえ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae3_yokobue_jitan : MasterClass
	{
		/// <summary>
		/// Same fields as the high variant.
		/// </summary>
		private readonly int[][] lotteryWeightMap;
		private readonly int[][] keys;
		private readonly int[][] values;


		/// <summary>
		/// Identical to the high variant.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//③特殊３
			int[] lotteryKey = new int[1] { param[632] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊３以外なら指定しない
			if ( param[784] != 1656 && param[784] != 1657 && param[784] != 1658 && param[784] != 1659 && param[784] != 1660 && param[784] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[782] = values[0][targetIdx];
			param[783] = values[1][targetIdx];
			param[784] = values[2][targetIdx];
			param[642] = values[3][targetIdx];

			return "";
		}
	}
	//よこぶえ→特殊→状態テーブル３番(よこぶえ→特殊１→特殊２)
	public class h_jap_ykk_ippatsu_sashikae3_yokobue_low : MasterClass
	{
		/// <summary>
		/// Field roles match the other sashikae3 yokobue variants.
		/// </summary>
		private readonly int[][] lotteryWeightMap;
		private readonly int[][] keys;
		private readonly int[][] values;


		/// <summary>
		/// Same param[784] gate and four writes as the high and jitan variants.
		/// </summary>
		public override string Lottery(int[] param)
		{
			if ( SubLotteryDataManager.NoExecute )
			{
				return "";
			}

			//③特殊３
			int[] lotteryKey = new int[1] { param[632] };

			int idx = IndexOf(keys, lotteryKey);
			if ( idx == -1 )
			{
				return "";
			}

			//特殊３以外なら指定しない
			if ( param[784] != 1656 && param[784] != 1657 && param[784] != 1658 && param[784] != 1659 && param[784] != 1660 && param[784] != 1661 )
			{
				return "";
			}

			//ルーレットのインデックスを取得
			int[] lotteryWeightValue = lotteryWeightMap[idx];
			int targetIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightValue);


			//指定
			param[782] = values[0][targetIdx];
			param[783] = values[1][targetIdx];
			param[784] = values[2][targetIdx];
			param[642] = values[3][targetIdx];

			return "";
		}
	}
}
