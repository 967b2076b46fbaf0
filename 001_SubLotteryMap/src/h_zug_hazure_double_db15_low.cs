/*
 * Finds param[57] in keys and draws from the matching lotteryWeightMap row. The gate requires
 * param[26] 69, param[128] 1126, param[20] 284 and param[122] 1067. Three values rows are read,
 * and their drawn column goes into param[146], param[154] and param[162]. param[37] is not
 * touched.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_double_db15_low : MasterClass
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
                // A failed gate exits before param is changed.
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);


            // values[0] maps to param[146] here, one slot further than in layouts where values[0]
            // feeds param[37].
            param[146] = values[0][lotteryResultIdx];
            param[154] = values[1][lotteryResultIdx];
            param[162] = values[2][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
