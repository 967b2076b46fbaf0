/*
 * Draws one outcome for the key param[57] and stores it in param. The matching keys row also picks
 * the lotteryWeightMap row to draw from. The draw requires param[26] 67, param[128] 1126,
 * param[20] 284 and param[122] 1067. All four values rows are read at the drawn column.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_double_db13_high : MasterClass
    {
        /// <summary>
        /// 抽選ウェイトマップ
        /// </summary>
        private int[][] lotteryWeightMap;

        /// <summary>
        /// キー
        /// </summary>
        private int[][] keys;

        /// <summary>
        /// 値
        /// </summary>
        private int[][] values;


        /// <summary>
        /// Lotteryメソッド
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public override string Lottery(int[] param)
        {
            // 副抽選の検索処理が走っていない場合は抜ける
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // 副抽選用リーチ結果を取得
            int[] check = new[] { param[57] };
            int keysIdx = IndexOf(keys, check);

            if (keysIdx == -1)
            {
                return "";
            }

            // チェック条件
            if (param[26] != 67 || param[128] != 1126 || param[20] != 284 || param[122] != 1067)
            {
                // A failed gate exits before any write.
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            // No zero check, so param[37] takes the drawn value even when it is 0.
            param[37] = values[0][lotteryResultIdx];
            param[146] = values[1][lotteryResultIdx];
            param[154] = values[2][lotteryResultIdx];
            param[162] = values[3][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
