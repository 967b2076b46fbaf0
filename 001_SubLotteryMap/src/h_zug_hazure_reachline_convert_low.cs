/*
 * Replaces param[128] with a drawn value when the key formed from param[128], param[20] and
 * param[0] is found in keys and param[57] is not 448. The matched row index selects the
 * lotteryWeightMap row. Since the output overwrites a key input, repeated calls may key
 * differently.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_reachline_convert_low : MasterClass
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

            // Returns with param unchanged when param[57] is 448.
            if (param[57] == 448)
            {
                return "";
            }
            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            // Only values[0] is read for the written value.
            param[128] = values[0][lotteryResultIdx];

            return "";
        }
    }
}
