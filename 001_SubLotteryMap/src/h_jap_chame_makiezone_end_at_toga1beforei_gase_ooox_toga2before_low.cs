/*
 * Copies a drawn column of values into param[630], param[631] and param[407]. param[610] chooses
 * the tables: 1745 uses keys1 and lotteryWeightMap1, 1746 uses keys2 and lotteryWeightMap2, and
 * other values return straight away. The key is param[610], param[573], param[4], param[407],
 * param[41], param[551] and param[1362]. param[407] enters the key with its incoming value before
 * it is replaced. Each return is an empty string.
 */
namespace SubLotteryMap
{
	/// <summary>
	/// 日本_マキエゾーン_トーナメント1前に止まるでXOOO、トーナメント2前準備_LOW
	/// </summary>
	public class h_jap_chame_makiezone_end_at_toga1beforei_gase_ooox_toga2before_low : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] keys1 = new int[][] {
			new int[] { 1071, 983, 738, 22, 581, 291, 180, 1080 },
			new int[] { 1071, 984, 738, 23, 581, 292, 180, 1080 },
		};

		private int[][] keys2 = new int[][] {
			new int[] { 1071, 983, 738, 22, 581, 291, 180, 1080 },
			new int[] { 1071, 984, 738, 23, 581, 292, 180, 1080 },
		};

		/// <summary>
		/// Both columns hold 831, 809 and 403, so a completed draw writes those three values
		/// whichever index comes back.
		/// </summary>
		private int[][] values = new int[][] {
			new int[] { 831, 831 } 
			,new int[] { 809, 809 } 
			,new int[] { 403, 403 } 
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
			switch( param[610] ) {
				case 1745:
				{
					comp = new int[] {
						param[610],
						param[573],
						param[4],
						param[407],
						param[41],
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
						param[610],
						param[573],
						param[4],
						param[407],
						param[41],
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
