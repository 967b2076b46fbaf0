/*
 * Draws an outcome for the key param[57] and stores it in param. The draw requires param[26] to
 * equal 62, param[128] to equal 1126, param[20] to equal 284 and param[122] to equal 1067. The
 * keys row index doubles as the lotteryWeightMap row index, so the two tables must stay aligned
 * row for row.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_double_db0e_low : MasterClass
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
            if (param[26] != 62 || param[128] != 1126 || param[20] != 284 || param[122] != 1067)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            // The drawn index is used as a column in every values row.
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);


            // Skipping a zero keeps whatever param[37] already held; the other three slots are
            // written in every case.
            if (values[0][lotteryResultIdx] != 0)
            {
                param[37] = values[0][lotteryResultIdx];
            }
            param[146] = values[1][lotteryResultIdx];
            param[154] = values[2][lotteryResultIdx];
            param[162] = values[3][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
