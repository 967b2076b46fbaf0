/*
 * Looks up param[60] in keys and, when param[25] is 49 and param[131], param[19] and param[121]
 * are 1125, 284 and 1067, draws from the matching weight row. It fills param slots 149, 157 and
 * 165 from values and returns empty.
 */
namespace SubLotteryMap
{
	public class s_zug_hazure_single_kaku_db01_jap_low : MasterClass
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
				param[25] == 49 &&
				param[131] == 1125 &&
				param[19] == 284 &&
				param[121] == 1067 &&
			true)
			{
				// 抽選用データ設定
				lotteryWeightParams = lotteryWeightMap[keyParamsIndex];
				// If the draw returns 0, param[149] takes values[0][0] and param[165] takes
				// values[2][0].
				lotteryWeightIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightParams);

				param[149] = values[0][lotteryWeightIdx];
				param[157] = values[1][lotteryWeightIdx];
				param[165] = values[2][lotteryWeightIdx];
			}

			return "";
		}
	}
}
