/*
 * Draws a column index from a weight row and copies that column of values into param[630],
 * param[631] and param[407]. param[602] selects the branch: 1745 uses keys1 with
 * lotteryWeightMap1, 1746 uses keys2 with lotteryWeightMap2, and other values return without
 * writing. The lookup key is param[602], param[573], param[4], param[407], param[41], param[2],
 * param[1], param[625], param[551] and param[1362]. param[407] is therefore compared before it is
 * overwritten. Every path returns an empty string.
 */
namespace SubLotteryMap
{
	/// <summary>
	/// 日本_マキエゾーン_トーナメント1前に止まるでXOOO、インタイム1前準備_前
	/// </summary>
	public class h_jap_chame_makiezone_end_at_toga1beforei_gase_xoox_togai1before_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		/// <summary>
		/// The sixteen rows are every combination of four two-way choices: 983, 22 and 291 or 984,
		/// 23 and 292 in the second, fourth and sixth columns; 362 or 363 in the eighth; 181 or 182
		/// in the tenth; and 1076 or 1077 in the last.
		/// </summary>
		private int[][] keys1 = new int[][] {
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 362, 826, 181, 1076 },
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 362, 826, 181, 1077 },
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 362, 826, 182, 1076 },
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 362, 826, 182, 1077 },
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 363, 826, 181, 1076 },
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 363, 826, 181, 1077 },
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 363, 826, 182, 1076 },
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 363, 826, 182, 1077 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 362, 826, 181, 1076 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 362, 826, 181, 1077 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 362, 826, 182, 1076 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 362, 826, 182, 1077 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 363, 826, 181, 1076 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 363, 826, 181, 1077 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 363, 826, 182, 1076 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 363, 826, 182, 1077 },
		};

		/// <summary>
		/// keys2 holds the same sixteen rows as keys1, so in the 1746 branch a row's position
		/// selects the same-numbered row of lotteryWeightMap2.
		/// </summary>
		private int[][] keys2 = new int[][] {
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 362, 826, 181, 1076 },
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 362, 826, 181, 1077 },
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 362, 826, 182, 1076 },
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 362, 826, 182, 1077 },
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 363, 826, 181, 1076 },
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 363, 826, 181, 1077 },
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 363, 826, 182, 1076 },
			new int[] { 1070, 983, 738, 22, 581, 291, 364, 363, 826, 182, 1077 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 362, 826, 181, 1076 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 362, 826, 181, 1077 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 362, 826, 182, 1076 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 362, 826, 182, 1077 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 363, 826, 181, 1076 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 363, 826, 181, 1077 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 363, 826, 182, 1076 },
			new int[] { 1070, 984, 738, 23, 581, 292, 364, 363, 826, 182, 1077 },
		};

		/// <summary>
		/// All sixteen columns hold 809, 809 and 168, so any drawn index writes 809 to param[630]
		/// and param[631] and 168 to param[407].
		/// </summary>
		private int[][] values = new int[][] {
			new int[] { 809, 809, 809, 809, 809, 809, 809, 809, 809, 809, 809, 809, 809, 809, 809, 809 } 
			,new int[] { 809, 809, 809, 809, 809, 809, 809, 809, 809, 809, 809, 809, 809, 809, 809, 809 } 
			,new int[] { 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168 } 
		};

		/// <summary>
		/// 抽選
		/// </summary>
		/// <param name="param">抽選に必要な各パラメータをインデックス指定した配列</param>
		/// <returns>空の文字列</returns>
		public override string Lottery(int[] param) {

			if ( SubLotteryDataManager.NoExecute ) {
				return "";
			}

			int[] comp;
			int[][] weightMap;
			int[][] keys;
			// Both cases build an identical comp starting with param[602]. comp[0] is therefore
			// always 1745 or 1746, and the switch only decides which tables are searched.
			switch( param[602] ) {
				case 1745:
				{
					comp = new int[] {
						param[602],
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
					weightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				}
				case 1746:
				{
					comp = new int[] {
						param[602],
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
					weightMap = lotteryWeightMap2;
					keys = keys2;
					break;
				}
				default:
				{
					return "";
				}
			}
			// キーがない場合には何もしない
			int arrIdx = IndexOf(keys, comp);
			if (arrIdx == -1) {
				return "";
			}

			// 重みマップから抽選
			int[] weights = weightMap[arrIdx];
			// arrIdx chooses the weight row, and idx from the draw chooses the column of values.
			// They are separate indices, so the width of values must cover the draw's index range,
			// not the count of key rows.
			int idx = LotteryManager.GetLotteryResultIdx(weights);

			// パラメータ上書き
			//<$　0154_now_in　$>
			param[630] = values[0][idx];
			param[631] = values[1][idx];
			//<$　0147_lamp　$>
			param[407] = values[2][idx];
			return "";
		}
	}
}
