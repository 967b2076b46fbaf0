/*
 * Uses a weighted draw to set param[398]. param[31] chooses between two table pairs: 296 uses
 * keys1 with lotteryWeightMap1, 297 uses keys2 with lotteryWeightMap2, and other values return
 * immediately. The key is formed from param[31], param[128], param[20] and param[35]. The matched
 * key position gives the weight row, and the drawn index gives the column of values[0]. Nothing is
 * written when NoExecute is set, when no key matches, or when param[55] is 672, and an empty
 * string is returned on every path.
 */
namespace SubLotteryMap
{
	/// <summary>
	/// LOW
	/// </summary>
	public class h_com_super_common_double_low : MasterClass
	{
		private int[][] lotteryWeightMap1;
		private int[][] lotteryWeightMap2;
		private int[][] keys1 = new int[][] {
			new int[] { 656, 734, 665, 738, 178, 180, 665, 804, 160, 258, 25, 35, 37 },
			new int[] { 656, 734, 665, 738, 178, 180, 665, 804, 160, 258, 25, 35, 37 },
			new int[] { 656, 734, 665, 738, 179, 180, 665, 804, 160, 258, 25, 35, 37 },
			new int[] { 656, 734, 665, 738, 179, 180, 665, 804, 160, 258, 25, 35, 37 },
			new int[] { 656, 734, 809, 738, 178, 180, 665, 804, 160, 258, 25, 35, 37 },
			new int[] { 656, 734, 809, 738, 178, 180, 665, 804, 160, 258, 25, 35, 37 },
			new int[] { 656, 734, 809, 738, 179, 180, 665, 804, 160, 258, 25, 35, 37 },
			new int[] { 656, 734, 809, 738, 179, 180, 665, 804, 160, 258, 25, 35, 37 },
		};

		/// <summary>
		/// keys2 holds the same rows as keys1, so param[31] only switches which weight map the
		/// matched position indexes.
		/// </summary>
		private int[][] keys2 = new int[][] {
			new int[] { 656, 734, 665, 738, 178, 180, 665, 804, 160, 258, 25, 35, 37 },
			new int[] { 656, 734, 665, 738, 178, 180, 665, 804, 160, 258, 25, 35, 37 },
			new int[] { 656, 734, 665, 738, 179, 180, 665, 804, 160, 258, 25, 35, 37 },
			new int[] { 656, 734, 665, 738, 179, 180, 665, 804, 160, 258, 25, 35, 37 },
			new int[] { 656, 734, 809, 738, 178, 180, 665, 804, 160, 258, 25, 35, 37 },
			new int[] { 656, 734, 809, 738, 178, 180, 665, 804, 160, 258, 25, 35, 37 },
			new int[] { 656, 734, 809, 738, 179, 180, 665, 804, 160, 258, 25, 35, 37 },
			new int[] { 656, 734, 809, 738, 179, 180, 665, 804, 160, 258, 25, 35, 37 },
		};

		private int[][] values = new int[][] {
			new int[] { 831, 831, 831, 831, 830, 830, 168, 167, 167, 167, 167, 167, 167 } 
		};

		/// <summary>
		/// 抽選
		/// </summary>
		/// <param name="param">抽選に必要な各パラメータをインデックス指定した配列</param>
		/// <returns>空の文字列</returns>
		public override string Lottery(int[] param) {

			// NoExecute is tested before any slot of param is read, so while it is set nothing is
			// read or written.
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
				return "";
			}

			// 重みマップから抽選
			int[] weights = weightMap[arrIdx];
			// Indices 0 to 3 write 831, indices 4 and 5 write 830, index 6 writes 168 and indices
			// 7 to 12 write 167 into param[398].
			int idx = LotteryManager.GetLotteryResultIdx(weights);

			// パラメータ上書き
			//<$　0154_kind は固定打点　$>
			param[398] = values[0][idx];
			return "";
		}
	}
}
