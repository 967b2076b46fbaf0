/*
 * Looks up param[57] in keys and draws from the lotteryWeightMap row at the same index. The gate
 * is param[26] 68, param[128] 1126, param[20] 284 and param[122] 1067. The drawn column of the
 * four values rows is copied into param. The empty string returned carries no result; param is the
 * only output.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_double_db14_low : MasterClass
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
            if (param[26] != 68 || param[128] != 1126 || param[20] != 284 || param[122] != 1067)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            // The returned index must be valid in every values row.
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);


            // Zero entries are skipped for param[37] only; the three slots below are always
            // written.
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
