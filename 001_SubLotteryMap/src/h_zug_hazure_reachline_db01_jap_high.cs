/*
 * Draws a new param[132] when the four-part key of param[26], param[20], param[122] and param[61]
 * is found in keys. There is no separate gate; the key match is the only condition. The matched
 * row index also selects the lotteryWeightMap row.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_reachline_db01_jap_high : MasterClass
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
            int[] check = new[] { param[26], param[20], param[122], param[61] };
            // Element order matters: keys rows must list the four fields in the same order as
            // check.
            int keysIdx = IndexOf(keys, check);

            if (keysIdx == -1)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            // Only param[132] changes, taken from values[0].
            param[132] = values[0][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
