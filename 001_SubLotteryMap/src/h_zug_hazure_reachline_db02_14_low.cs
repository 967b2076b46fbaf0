/*
 * Replaces param[128] with a drawn value when param[20], param[122], param[57] and param[26], in
 * that order, match a row in keys. The same row index picks the lotteryWeightMap row. Any miss
 * returns with param unchanged.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_reachline_db02_14_low : MasterClass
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
            // A key listed in a different field order would not match.
            int keysIdx = IndexOf(keys, check);

            if (keysIdx == -1)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            // Only values[0] is read.
            param[128] = values[0][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
