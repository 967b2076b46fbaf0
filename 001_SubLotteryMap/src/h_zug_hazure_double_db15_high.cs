/*
 * Draws an outcome for the key param[57] and writes three values into param. The draw is gated on
 * param[26] 69, param[128] 1126, param[20] 284 and param[122] 1067. Only three values rows are
 * read, so values[0] feeds param[146] here rather than param[37], and param[37] is never changed.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_double_db15_high : MasterClass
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
            if (param[26] != 69 || param[128] != 1126 || param[20] != 284 || param[122] != 1067)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            // The drawn column is read from values rows 0 to 2, so each needs an entry at this
            // index.
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);


            // Rows are shifted compared with the four-row layouts: values[0], values[1] and
            // values[2] go to param[146], param[154] and param[162].
            param[146] = values[0][lotteryResultIdx];
            param[154] = values[1][lotteryResultIdx];
            param[162] = values[2][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
