/*
 * Redraws param[128] from a three-part key built from param[128], param[20] and param[0]. A
 * matching keys row selects the lotteryWeightMap row to draw from. A param[57] of 448 stops the
 * draw even after a match. Because param[128] is both key input and output, a second call looks up
 * with the newly written value.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_reachline_convert_high : MasterClass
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
            int[] check = new[] { param[128], param[20], param[0] };
            int keysIdx = IndexOf(keys, check);

            if (keysIdx == -1)
            {
                return "";
            }

            // This check sits after the lookup, so a key match alone does not guarantee a write.
            if (param[57] == 448)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            // Only values[0] is read; any other values rows are not used here.
            param[128] = values[0][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
