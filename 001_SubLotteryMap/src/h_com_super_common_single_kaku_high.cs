/*
 * Sets param[398] from a weighted draw. It branches on param[31]: 296 selects keys1 and
 * lotteryWeightMap1, 297 selects keys2 and lotteryWeightMap2, and anything else returns without
 * change. The lookup key is param[31], param[128], param[20] and param[35] in that order, and the
 * position of the matching key row chooses the weight row. The call also returns untouched when
 * NoExecute is set, no key matches, or param[55] equals 672. The returned string is always empty.
 */
namespace SubLotteryMap
{
	/// <summary>
	/// withHIGH
	/// </summary>
	public class h_com_super_common_single_kaku_high : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] keys1 = new int[][] {
			new int[] { 656, 734, 665, 742, 178, 180, 665, 656, 160, 166, 25, 35, 37 },
			new int[] { 656, 734, 665, 742, 179, 180, 665, 656, 160, 166, 25, 35, 37 },
			new int[] { 656, 734, 1110, 742, 178, 180, 665, 656, 160, 166, 25, 35, 37 },
			new int[] { 656, 734, 1110, 742, 179, 180, 665, 656, 160, 166, 25, 35, 37 },
			new int[] { 656, 958, 1235, 742, 178, 180, 665, 656, 160, 166, 25, 35, 37 },
			new int[] { 656, 958, 1235, 742, 179, 180, 665, 656, 160, 166, 25, 35, 37 },
			new int[] { 656, 958, 1109, 742, 178, 180, 665, 656, 160, 166, 25, 35, 37 },
			new int[] { 656, 958, 1109, 742, 179, 180, 665, 656, 160, 166, 25, 35, 37 },
		};

		/// <summary>
		/// keys2 has exactly the rows of keys1, so only the weight map differs between the 296 and
		/// 297 branches.
		/// </summary>
		private int[][] keys2 = new int[][] {
			new int[] { 656, 734, 665, 742, 178, 180, 665, 656, 160, 166, 25, 35, 37 },
			new int[] { 656, 734, 665, 742, 179, 180, 665, 656, 160, 166, 25, 35, 37 },
			new int[] { 656, 734, 1110, 742, 178, 180, 665, 656, 160, 166, 25, 35, 37 },
			new int[] { 656, 734, 1110, 742, 179, 180, 665, 656, 160, 166, 25, 35, 37 },
			new int[] { 656, 958, 1235, 742, 178, 180, 665, 656, 160, 166, 25, 35, 37 },
			new int[] { 656, 958, 1235, 742, 179, 180, 665, 656, 160, 166, 25, 35, 37 },
			new int[] { 656, 958, 1109, 742, 178, 180, 665, 656, 160, 166, 25, 35, 37 },
			new int[] { 656, 958, 1109, 742, 179, 180, 665, 656, 160, 166, 25, 35, 37 },
		};

		private int[][] values = new int[][] {
			new int[] { 809, 809, 809, 809, 168, 168, 168, 810 } 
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
				// param[55] equal to 672 skips the draw even for a matched key, leaving param[398]
				// unchanged.
				return "";
			}

			// 重みマップから抽選
			int[] weights = weightMap[arrIdx];
			// values[0] has eight entries: 0 to 3 give 809, 4 to 6 give 168 and 7 gives 810. For
			// the write to succeed, the draw must return an index below 8.
			int idx = LotteryManager.GetLotteryResultIdx(weights);

			// パラメータ上書き
			//<$　0154_kind は固定打点　$>
			param[398] = values[0][idx];
			return "";
		}
	}
}
