/*
 * If param[25] is 68 and param[127], param[19] and param[121] are 1126, 284 and 1067, a draw over
 * the weight row tied to param[56] in keys selects one column of values. That column is copied
 * into param slots 36, 145, 153 and 161, and every return is empty.
 */
namespace SubLotteryMap
{
	public class s_zug_hazure_double_db14_high : MasterClass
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
			if (keyParamsIndex == -1)
			{
				// 抽選用データが見つからなかった
				return "";
			}

			// 移行対象の条件
			if (
				param[25] == 68 &&
				param[127] == 1126 &&
				param[19] == 284 &&
				param[121] == 1067 &&
			true)
			{
				// 抽選用データ設定
				lotteryWeightParams = lotteryWeightMap[keyParamsIndex];
				lotteryWeightIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightParams);

				// A zero in values[0] means the current param[36] is kept, while the other three
				// slots are overwritten.
				if (values[0][lotteryWeightIdx] != 0) param[36] =  values[0][lotteryWeightIdx];
				param[145] = values[1][lotteryWeightIdx];
				param[153] = values[2][lotteryWeightIdx];
				param[161] = values[3][lotteryWeightIdx];
			}

			return "";
		}
	}
}
