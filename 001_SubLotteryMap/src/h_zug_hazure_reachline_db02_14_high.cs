/*
 * Draws a new param[128] when the key of param[20], param[122], param[57] and param[26] matches a
 * keys row. The matched index also selects the lotteryWeightMap row. There is no gate beyond the
 * key match.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_reachline_db02_14_high : MasterClass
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
            int[] check = new[] { param[20], param[122], param[57], param[26] };
            // The key order here starts with param[20] and ends with param[26], so keys rows must
            // follow that order.
            int keysIdx = IndexOf(keys, check);

            if (keysIdx == -1)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            // Overwrites param[128] from values[0] at the drawn column.
            param[128] = values[0][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
