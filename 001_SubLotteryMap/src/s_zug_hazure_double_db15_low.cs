/*
 * When param[25] is 69 and param[127], param[19] and param[121] hold 1126, 284 and 1067, this
 * draws an index from the weight row that param[56] selects in keys. It writes values rows 0 to 2
 * at that index into param slots 145, 153 and 161 and returns empty.
 */
namespace SubLotteryMap
{
	public class s_zug_hazure_double_db15_low : MasterClass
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
				param[56], // wk_b_reel12_1st_result
			};
			// キーによるインデックスを取得
			keyParamsIndex = IndexOf(keys, keyParams);
			// A param[56] absent from keys returns at once, so the conditions below are not
			// evaluated for it.
			if (keyParamsIndex == -1)
			{
				// 抽選用データが見つからなかった
				return "";
			}

			// 移行対象の条件
			if (
				param[25] == 69 &&
				param[127] == 1126 &&
				param[19] == 284 &&
				param[121] == 1067 &&
			true)
			{
				// 抽選用データ設定
				lotteryWeightParams = lotteryWeightMap[keyParamsIndex];
				lotteryWeightIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightParams);

				param[145] = values[0][lotteryWeightIdx];
				param[153] = values[1][lotteryWeightIdx];
				param[161] = values[2][lotteryWeightIdx];
			}

			return "";
		}
	}
}
