/*
 * Redraws param[128] from one of two key and weight table pairs, chosen by param[26]. For 49 the
 * code searches keys1 and draws from lotteryWeightMap1; for 69 it uses keys2 and
 * lotteryWeightMap2; any other value exits. The four-part key includes param[26] itself, so rows
 * in both key tables carry it as their first element. Both pairs share one values array.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_reachline_db01_db15_high : MasterClass
    {
        /// <summary>
        /// 抽選ウェイトマップ
        /// </summary>
        private int[][] lotteryWeightMap1;
        /// <summary>
        /// Paired with keys2: row k of keys2 selects row k here.
        /// </summary>
        private int[][] lotteryWeightMap2;

        /// <summary>
        /// キー
        /// </summary>
        private int[][] keys1;
        /// <summary>
        /// Searched only when param[26] is 69.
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
            // Set only by the switch below; the default case returns before they are read.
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
            // For example, with param[26] 69, a match at row 3 of keys2 makes the draw use
            // lotteryWeightMap2[3].
            int keysIdx = IndexOf(key, check);

            if (keysIdx == -1)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeight[keysIdx];
            // The single values array serves both tables, so values[0] needs an entry for any
            // index either weight map can produce.
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            param[128] = values[0][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
