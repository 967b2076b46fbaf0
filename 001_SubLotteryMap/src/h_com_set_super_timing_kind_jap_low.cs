/*
 * Overwrites param[71] with one entry of a fixed value list. The entry is chosen by a weighted
 * draw over the weight row whose key matches param[41]. param is changed in place and every path
 * returns an empty string.
 */
namespace SubLotteryMap
{
	/// <summary>
	/// 0147_kind
	/// </summary>
	public class h_com_set_super_timing_kind_jap_low : MasterClass
	{
		private int[][] lotteryWeightMap;
		private int[][] keys = new int[][] {
			new int[] { 665 }
		};

		private int[][] values = new int[][] {
			new int[] { 690, 690, 672, 672, 821, 821, 821, 821, 821, 821, 821, 821, 821 } 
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
				param[41]
			};

			// キーがない場合には何もしない
			int arrIdx = IndexOf(keys, comp);
			if (arrIdx == -1) {
				return "";
			}

			// 重みマップから抽選
			int[] weights = lotteryWeightMap[arrIdx];
			// The drawn index picks a column of values[0]: index 2 writes 672, and indices 4 to 12
			// write 821.
			int idx = LotteryManager.GetLotteryResultIdx(weights);

			// パラメータ上書き
			//<$　0154_now_in　$>
			param[71] = values[0][idx];
			return "";
		}
	}
}
