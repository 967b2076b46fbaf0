/*
 * Finds param[57] among keys and draws from the matching lotteryWeightMap row. The gate checks
 * param[26] for 65, param[128] for 1126, param[20] for 284 and param[122] for 1067. The chosen
 * column of values rows 0 to 3 goes to param[37], param[146], param[154] and param[162]. The empty
 * string returned carries no information.
 */
namespace SubLotteryMap
{
    public class h_zug_hazure_double_db11_low : MasterClass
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
            if (param[26] != 65 || param[128] != 1126 || param[20] != 284 || param[122] != 1067)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            // Each values row needs an entry at this index, or the reads below throw.
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            // param[37] is written even when the drawn value is 0.
            param[37] = values[0][lotteryResultIdx];
            param[146] = values[1][lotteryResultIdx];
            param[154] = values[2][lotteryResultIdx];
            param[162] = values[3][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
