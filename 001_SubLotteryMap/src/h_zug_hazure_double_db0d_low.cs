/*
 * Looks up param[57] in keys and, when it matches, draws from the lotteryWeightMap row at the same
 * position. The draw is gated on param[26] being 61 together with param[128] 1126, param[20] 284
 * and param[122] 1067. The drawn column of values rows 0 to 3 then goes into param[37],
 * param[146], param[154] and param[162]. The empty return string carries no result.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_double_db0d_low : MasterClass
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
                // Because this return follows the key lookup, a key match alone never writes
                // anything; the four field checks must also pass.
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            // A 0 in values[0] is copied into param[37] like any other value.
            param[37] = values[0][lotteryResultIdx];
            param[146] = values[1][lotteryResultIdx];
            param[154] = values[2][lotteryResultIdx];
            param[162] = values[3][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
