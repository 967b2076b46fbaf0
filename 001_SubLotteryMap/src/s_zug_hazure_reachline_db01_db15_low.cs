/*
 * Uses param[25] to pick one of two pairs of key and weight tables, then finds the row matching
 * param[25], param[19], param[121] and param[56]. It writes a weighted pick from values[0] into
 * param[127], and the return is always empty.
 */
namespace SubLotteryMap
{
	public class s_zug_hazure_reachline_db01_db15_low : MasterClass
	{
		int[][] lotteryWeightMap1;
		int[][] lotteryWeightMap2;
		int[][] keys1;
		int[][] keys2;
		int[][] values;

		public override string Lottery(int[] param)
		{
			// anal テストのときは実行しない
			if (SubLotteryDataManager.NoExecute) return "";

			int[] keyParams;
			int keyParamsIndex;
			int[] lotteryWeightParams;
			int lotteryWeightIdx;
			int[][] lotteryWeightMap;
			int[][] keys;

			keyParams = new int[]
			{
				param[25], // wk_b_reel12_02
				param[19], // wk_b_reel02_1st_result
				param[121], // wk_b_reel14_1st_result
				param[56], // wk_b_reel12_1st_result
			};
			// Because param[25] is also the first key element, only keys1 rows starting with 49
			// and keys2 rows starting with 69 can match.
			switch (param[25])
			{
				case 49:
				lotteryWeightMap = lotteryWeightMap1;
				keys = keys1;
				break;
				case 69:
				lotteryWeightMap = lotteryWeightMap2;
				keys = keys2;
				break;
				default:
			return "";
			}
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

				// param[127] is the slot that the double and single lotteries compare with 1126 or
				// 1125.
				param[127] = values[0][lotteryWeightIdx];
			}

			return "";
		}
	}
}
