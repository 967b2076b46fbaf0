/*
 * Picks a keyed outcome and copies it into param. The key is the single value param[57], and the
 * matching keys row also selects the weight row to draw from. The draw needs param[26] to be 61,
 * with param[128] 1126, param[20] 284 and param[122] 1067. Every exit returns an empty string, so
 * the writes into param are the only effect.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_double_db0d_high : MasterClass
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
            if (param[26] != 61 || param[128] != 1126 || param[20] != 284 || param[122] != 1067)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            // The returned index is a column position in all four values rows, so each row needs
            // an entry there or the reads below throw.
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            // param[37] is written even when the drawn entry in values[0] is 0.
            param[37] = values[0][lotteryResultIdx];
            param[146] = values[1][lotteryResultIdx];
            param[154] = values[2][lotteryResultIdx];
            param[162] = values[3][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
