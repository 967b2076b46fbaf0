/*
 * Finds param[57] in keys and, on a match, draws from the lotteryWeightMap row at that index. The
 * gate requires param[26] 50, param[128] 1125, param[20] 284 and param[122] 1067. keys and
 * lotteryWeightMap must stay aligned row for row, since one index addresses both. Every path
 * returns an empty string.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_single_kaku_db02_low : MasterClass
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
            if (param[26] != 50 || param[128] != 1125 || param[20] != 284 || param[122] != 1067)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx]; 
            // The drawn index is used as a column into all four values rows.
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);


            // When the drawn values[0] entry is 0, param[37] keeps its previous value, while
            // param[146], param[154] and param[162] are still set.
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
