/*
 * Copies one column of a three-row value table into param[18], param[20] and param[22]. The column
 * is the index drawn from the weight row matched by param[12], and the return value is always an
 * empty string.
 */
namespace SubLotteryMap
{
	/// <summary>
	/// 0206_dora
	/// </summary>
	public class h_com_set_zugara_name_com : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys = new int[][] {
			new int[] { 734 }
		};

		/// <summary>
		/// Column 0 gives 739, 740, 741; column 1 gives 739, 741, 742; column 2 gives 739, 742,
		/// 740. So param[18] becomes 739 whichever column is drawn.
		/// </summary>
		private int[][] values = new int[][] {
			new int[] { 739, 739, 739 } 
			,new int[] { 740, 741, 742 } 
			,new int[] { 741, 742, 740 } 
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

			int[] comp = new int[] {
				param[12]
			};

			// キーがない場合には何もしない
			int arrIdx = IndexOf(keys, comp);
			if (arrIdx == -1) {
				return "";
			}

			// 重みマップから抽選
			int[] weights = lotteryWeightMap[arrIdx];
			int idx = LotteryManager.GetLotteryResultIdx(weights);

			// パラメータ上書き
			//<$　0154_now_in　$>
			param[18] = values[0][idx];
			param[20] = values[1][idx];
			param[22] = values[2][idx];
			return "";
		}
	}
}
