/*
 * When param[25] is 51 and param[127], param[19] and param[121] hold 1125, 284 and 1067, this
 * draws from the weight row that param[56] selects via keys. It writes that index's values into
 * param slots 36, 145, 153 and 161, and the return is empty.
 */
namespace SubLotteryMap
{
	public class s_zug_hazure_single_kaku_db03_high : MasterClass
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
				param[25] == 51 &&
				param[127] == 1125 &&
				param[19] == 284 &&
				param[121] == 1067 &&
			true)
			{
				// 抽選用データ設定
				lotteryWeightParams = lotteryWeightMap[keyParamsIndex];
				// If the draw returns 2, param[145] gets values[1][2] and param[161] gets
				// values[3][2], and param[36] gets values[0][2] only if that is nonzero.
				lotteryWeightIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightParams);

				if (values[0][lotteryWeightIdx] != 0) param[36] =  values[0][lotteryWeightIdx];
				param[145] = values[1][lotteryWeightIdx];
				param[153] = values[2][lotteryWeightIdx];
				param[161] = values[3][lotteryWeightIdx];
			}

			return "";
		}
	}
}
