/*
 * Draws an outcome keyed on param[61] and writes three values into param. The gate checks
 * param[132] for 1126 instead of param[128], alongside param[26] 69, param[20] 284 and param[122]
 * 1067. The matching keys row also selects the lotteryWeightMap row, and the drawn column of
 * values rows 0 to 2 is copied out.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_double_db15_jap_high : MasterClass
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
            if (param[26] != 69 || param[132] != 1126 || param[20] != 284 || param[122] != 1067)
            {
                // Returns with param unchanged when any of the four fields differs.
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);


            // The outputs go to param[150], param[158] and param[166]; param[37] and param[146],
            // param[154] and param[162] are left alone.
            param[150] = values[0][lotteryResultIdx];
            param[158] = values[1][lotteryResultIdx];
            param[166] = values[2][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
