/*
 * Keyed by param[60] and gated on param[25] being 69, param[131] 1126, param[19] 284 and
 * param[121] 1067, this draws an index. It copies values rows 0 to 2 at that index into param
 * slots 149, 157 and 165 and returns an empty string.
 */
namespace SubLotteryMap
{
	public class s_zug_hazure_double_db15_jap_high : MasterClass
	{
		int[][] lotteryWeightMap;
		int[][] keys;
		int[][] values;

		public override string Lottery(int[] param)
		{
			// anal テストのときは実行しない
			if (SubLotteryDataManager.NoExecute) return "";

			int[] keyParams;
			int keyParamsIndex;
			int[] lotteryWeightParams;
			int lotteryWeightIdx;

			keyParams = new int[]
			{
				param[60], // wk_b_reel12_1st_result_jap
			};
			// キーによるインデックスを取得
			keyParamsIndex = IndexOf(keys, keyParams);
			if (keyParamsIndex == -1)
			{
				// 抽選用データが見つからなかった
				return "";
			}

			// 移行対象の条件
			if (
				param[25] == 69 &&
				param[131] == 1126 &&
				param[19] == 284 &&
				param[121] == 1067 &&
			true)
			{
				// 抽選用データ設定
				lotteryWeightParams = lotteryWeightMap[keyParamsIndex];
				// If the draw returns 1, param[149], param[157] and param[165] take values[0][1],
				// values[1][1] and values[2][1].
				lotteryWeightIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightParams);

				param[149] = values[0][lotteryWeightIdx];
				param[157] = values[1][lotteryWeightIdx];
				param[165] = values[2][lotteryWeightIdx];
			}

			return "";
		}
	}
}
