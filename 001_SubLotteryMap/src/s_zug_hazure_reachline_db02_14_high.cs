/*
 * Writes a weighted pick from values[0] into param[127] after finding the weight row whose keys
 * entry equals param[19], param[121], param[56] and param[25]. Any found key triggers the draw,
 * and every return is empty.
 */
namespace SubLotteryMap
{
	public class s_zug_hazure_reachline_db02_14_high : MasterClass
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

			// This key order puts param[25] last, unlike the other reachline keys, so keys rows
			// must list the four values in this order.
			keyParams = new int[]
			{
				param[19], // wk_b_reel02_1st_result
				param[121], // wk_b_reel14_1st_result
				param[56], // wk_b_reel12_1st_result
				param[25], // wk_b_reel12_02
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

				param[127] = values[0][lotteryWeightIdx];
			}

			return "";
		}
	}
}
