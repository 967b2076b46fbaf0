/*
 * Sets param[398] to the entry of values[0] chosen by a weighted draw. If param[31] is 296 the
 * search uses keys1 and lotteryWeightMap1; if it is 297 it uses keys2 and lotteryWeightMap2; other
 * values return immediately. The lookup key is param[31], param[128], param[20] and param[35], and
 * the position of the matching row is the weight row index. NoExecute, a missing key or param[55]
 * equal to 672 stop the call before the write, and the return value is always an empty string.
 */
namespace SubLotteryMap
{
	/// <summary>
	/// 前
	/// </summary>
	public class h_com_super_common_single_tujo_jitan : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] keys1 = new int[][] {
			new int[] { 656, 734, 739, 742, 178, 180, 665, 656, 160, 166, 190, 200, 574 },
			new int[] { 656, 734, 739, 742, 178, 180, 665, 656, 160, 166, 190, 200, 575 },
			new int[] { 656, 734, 739, 742, 178, 180, 665, 656, 160, 166, 189, 201, 574 },
			new int[] { 656, 734, 739, 742, 178, 180, 665, 656, 160, 166, 189, 201, 575 },
			new int[] { 656, 734, 739, 742, 178, 180, 665, 656, 160, 167, 190, 200, 574 },
			new int[] { 656, 734, 739, 742, 178, 180, 665, 656, 160, 167, 190, 200, 575 },
			new int[] { 656, 734, 739, 742, 178, 180, 665, 656, 160, 167, 189, 201, 574 },
			new int[] { 656, 734, 739, 742, 178, 180, 665, 656, 160, 167, 189, 201, 575 },
		};

		/// <summary>
		/// keys2 matches keys1 except that the fifth column holds 179 instead of 178. Row positions
		/// line up with lotteryWeightMap2.
		/// </summary>
		private int[][] keys2 = new int[][] {
			new int[] { 656, 734, 739, 742, 179, 180, 665, 656, 160, 166, 190, 200, 574 },
			new int[] { 656, 734, 739, 742, 179, 180, 665, 656, 160, 166, 190, 200, 575 },
			new int[] { 656, 734, 739, 742, 179, 180, 665, 656, 160, 166, 189, 201, 574 },
			new int[] { 656, 734, 739, 742, 179, 180, 665, 656, 160, 166, 189, 201, 575 },
			new int[] { 656, 734, 739, 742, 179, 180, 665, 656, 160, 167, 190, 200, 574 },
			new int[] { 656, 734, 739, 742, 179, 180, 665, 656, 160, 167, 190, 200, 575 },
			new int[] { 656, 734, 739, 742, 179, 180, 665, 656, 160, 167, 189, 201, 574 },
			new int[] { 656, 734, 739, 742, 179, 180, 665, 656, 160, 167, 189, 201, 575 },
		};

		private int[][] values = new int[][] {
			new int[] { 809, 809, 809, 809, 168, 168, 168, 168, 167, 167, 167, 167, 167 } 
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
			// comp[0] is param[31], so every comp built here starts with 296 in the first branch
			// and 297 in the second.
			switch( param[31] ) {
				case 296:
				{
					comp = new int[] {
						param[31],
						param[128],
						param[20],
						param[35]
					};
					weightMap = lotteryWeightMap1;
					keys = keys1;
					break;
				}
				case 297:
				{
					comp = new int[] {
						param[31],
						param[128],
						param[20],
						param[35]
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

			// 打点
			//<$　0154_kind は固定打点　$>
			if ( param[55] == 672	  ) {
				return "";
			}

			// 重みマップから抽選
			int[] weights = weightMap[arrIdx];
			// The drawn column gives 809 for indices 0 to 3, 168 for 4 to 7 and 167 for 8 to 12.
			int idx = LotteryManager.GetLotteryResultIdx(weights);

			// パラメータ上書き
			//<$　0154_kind は固定打点　$>
			param[398] = values[0][idx];
			return "";
		}
	}
}
