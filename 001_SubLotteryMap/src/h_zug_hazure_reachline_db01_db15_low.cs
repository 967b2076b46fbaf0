/*
 * Picks a new param[128] using a table pair chosen by param[26]: 49 selects keys1 and
 * lotteryWeightMap1, 69 selects keys2 and lotteryWeightMap2, and other values leave param
 * untouched. The key array holds param[26], param[20], param[122] and param[57] in that order.
 * Either branch reads its result from the same values array.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_reachline_db01_db15_low : MasterClass
    {
        /// <summary>
        /// 抽選ウェイトマップ
        /// </summary>
        private int[][] lotteryWeightMap1;
        /// <summary>
        /// Row-aligned with keys2.
        /// </summary>
        private int[][] lotteryWeightMap2;

        /// <summary>
        /// キー
        /// </summary>
        private int[][] keys1;
        /// <summary>
        /// Used only for param[26] equal to 69.
        /// </summary>
        private int[][] keys2;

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
            int[] check = new[] { param[26], param[20], param[122], param[57] };
            // Assigned in the switch; the default case exits first, so neither is read unassigned.
            int[][] lotteryWeight, key;
            switch (param[26])
            {
                // データバンク01
                case 49:
                    lotteryWeight = lotteryWeightMap1;
                    key = keys1;
                    break;
                // データバンク15
                case 69:
                    lotteryWeight = lotteryWeightMap2;
                    key = keys2;
                    break;
                default:
                    return "";
            }
            // Searches only the table picked above; a key valid in keys1 is never tried against
            // keys2.
            int keysIdx = IndexOf(key, check);

            if (keysIdx == -1)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeight[keysIdx];
            // values[0] must hold an entry for the index drawn from either weight map.
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            param[128] = values[0][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
