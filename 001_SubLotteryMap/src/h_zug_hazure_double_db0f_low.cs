/*
 * Finds param[57] in keys and, if present, draws from the lotteryWeightMap row at the same index.
 * The draw needs param[26] to be 63, with param[128] 1126, param[20] 284 and param[122] 1067. The
 * chosen column of values rows 0 to 3 lands in param[37], param[146], param[154] and param[162].
 * The returned string is always empty.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_double_db0f_low : MasterClass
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
            if (param[26] != 63 || param[128] != 1126 || param[20] != 284 || param[122] != 1067)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            // The values rows need an entry at the returned index.
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            // param[37] takes the drawn value unconditionally, 0 included.
            param[37] = values[0][lotteryResultIdx];
            param[146] = values[1][lotteryResultIdx];
            param[154] = values[2][lotteryResultIdx];
            param[162] = values[3][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
