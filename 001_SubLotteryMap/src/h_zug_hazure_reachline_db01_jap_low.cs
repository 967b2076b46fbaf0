/*
 * Writes a drawn value to param[132] when param[26], param[20], param[122] and param[61], in that
 * order, match a keys row. That row index picks the lotteryWeightMap row. No other field is
 * checked, and the return value is always empty.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_reachline_db01_jap_low : MasterClass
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
            // A miss in keys is the only way this method skips the write.
            int keysIdx = IndexOf(keys, check);

            if (keysIdx == -1)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            // Only values[0] is used.
            param[132] = values[0][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
