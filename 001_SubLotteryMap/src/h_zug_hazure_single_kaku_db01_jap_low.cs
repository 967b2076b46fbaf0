/*
 * Finds param[61] in keys and draws from the lotteryWeightMap row at the same index. The draw
 * needs param[26] to be 49, with param[132] 1125, param[20] 284 and param[122] 1067. The drawn
 * column of three values rows lands in param[150], param[158] and param[166]. The returned string
 * is always empty.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_single_kaku_db01_jap_low : MasterClass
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
            int[] check = new[] { param[61] };
            int keysIdx = IndexOf(keys, check);

            if (keysIdx == -1)
            {
                return "";
            }

            // チェック条件
            if (param[26] != 49 || param[132] != 1125 || param[20] != 284 || param[122] != 1067)
            {
                // Any mismatch exits before the draw.
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            // Every drawn value is written, including 0.
            param[150] = values[0][lotteryResultIdx];
            param[158] = values[1][lotteryResultIdx];
            param[166] = values[2][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
