/*
 * Draws one outcome and writes it into the shared param array. The lookup value is param[57]; the
 * keys row it matches also picks the row of lotteryWeightMap that is drawn from. The draw runs
 * only when param[26] is 60, param[128] is 1126, param[20] is 284 and param[122] is 1067. The
 * drawn index selects a column in each of the four values rows.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_double_db0c_low : MasterClass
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
                // No matching key row means nothing in param is written.
                return "";
            }

            // チェック条件
            if (param[26] != 60 || param[128] != 1126 || param[20] != 284 || param[122] != 1067)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            // If the drawn entry of values[0] is 0, param[37] keeps its previous value, but
            // param[146], param[154] and param[162] are still overwritten.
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
