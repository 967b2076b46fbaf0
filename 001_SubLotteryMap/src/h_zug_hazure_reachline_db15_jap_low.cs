/*
 * Writes a drawn value to param[132] when the four-part key of param[26], param[20], param[122]
 * and param[61] matches keys. That row index also picks the lotteryWeightMap row. Nothing else in
 * param is checked or changed.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_reachline_db15_jap_low : MasterClass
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
            int keysIdx = IndexOf(keys, check);

            // Without a match, param is left as it was.
            if (keysIdx == -1)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            // Only values[0] supplies the result.
            param[132] = values[0][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
