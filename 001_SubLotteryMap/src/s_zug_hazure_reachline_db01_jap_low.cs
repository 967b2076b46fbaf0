/*
 * Matches the four values param[25], param[19], param[121] and param[60] against keys and draws
 * from the weight row at the same position. It stores the values[0] entry at the drawn index in
 * param[131] and returns an empty string.
 */
namespace SubLotteryMap
{
	public class s_zug_hazure_reachline_db01_jap_low : MasterClass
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
			// If no row exists for this key combination, param[131] is left unchanged.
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

				param[131] = values[0][lotteryWeightIdx];
			}

			return "";
		}
	}
}
