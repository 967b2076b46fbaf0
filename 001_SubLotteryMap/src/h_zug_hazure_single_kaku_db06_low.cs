namespace SubLotteryMap
{
    /// <summary>
    /// Low-setting rule for param[26] equal to 54 with param[128] of 1125. The value rises by one
    /// per db step, from 49 for db01 to 69 for db15.
    /// </summary>
    public class h_zug_hazure_single_kaku_db06_low : MasterClass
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
            if (param[26] != 54 || param[128] != 1125 || param[20] != 284 || param[122] != 1067)
            {
                return "";
            }

            // 抽選ウェイトマップを取得
            int[] map = lotteryWeightMap[keysIdx];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(map);

            if (values[0][lotteryResultIdx] != 0)
            {
                // Only a nonzero draw replaces param[37].
                param[37] = values[0][lotteryResultIdx];
            }
            param[146] = values[1][lotteryResultIdx];
            param[154] = values[2][lotteryResultIdx];
            param[162] = values[3][lotteryResultIdx];

            return "";
        }

        /*========================================================================================*/
    }
}
