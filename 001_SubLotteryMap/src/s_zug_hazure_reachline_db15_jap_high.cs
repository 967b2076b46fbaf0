/*
 * Draws a value for param[131] from the weight row whose keys entry matches param[25], param[19],
 * param[121] and param[60]. Because the condition is always true, a found key is enough to run the
 * draw, and the method returns an empty string on every path.
 */
namespace SubLotteryMap
{
	public class s_zug_hazure_reachline_db15_jap_high : MasterClass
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
				param[25], // wk_b_reel12_02
				param[19], // wk_b_reel02_1st_result
				param[121], // wk_b_reel14_1st_result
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
			true)
			{
				// 抽選用データ設定
				lotteryWeightParams = lotteryWeightMap[keyParamsIndex];
				lotteryWeightIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightParams);

				// Slot 131 is the one the jap single and double lotteries check.
				param[131] = values[0][lotteryWeightIdx];
			}

			return "";
		}
	}
}
