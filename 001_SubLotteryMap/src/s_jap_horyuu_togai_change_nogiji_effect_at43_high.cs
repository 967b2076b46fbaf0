namespace SubLotteryMap
{
    /// <summary>
    /// This draw keys on param[508] and writes param[506]. Key, gate and outputs are those of the
    /// change_giji at43 draw; only the loaded tables differ.
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_effect_at43_high : MasterClass
    {

        /// <summary>
        /// 抽選の重みのマップ
        /// </summary>
        private int[][] lotteryWeightMap;

        /// <summary>
        /// キーのマップ
        /// </summary>
        private int[][] keys;

        /// <summary>
        /// 値のマップ
        /// </summary>
        private int[][] values;

        /// <summary>
        /// 抽選を行います。
        /// </summary>
        /// <param name="param">抽選のパラメタ</param>
        /// <returns>エラーが発生しなかったら空文字 エラーが発生したらエラーメッセージ</returns>
        public override string Lottery(int[] param)
        {
            // NoExecuteなら処理しない
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // インデックスの取得
            int[] key = { param[30], param[530], param[498], param[1], param[500], param[508] };
            int lotteryIndex = this.IndexOf(this.keys, key);
            if (lotteryIndex == -1)
            {
                return "";
            }

            // 抽選内条件チェック
            if (param[102] != 1035 && param[536] != 1475)
            {
                // Reached only when param[102] is not 1035 and param[536] is not 1475.
                return "";
            }

            // 抽選
            int[] selectInt = this.lotteryWeightMap[lotteryIndex];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(selectInt);

            // 結果を値に設定
            param[506] = this.values[0][lotteryResultIdx];
            param[536] = this.values[1][lotteryResultIdx];

            return "";
        }
    }
}
