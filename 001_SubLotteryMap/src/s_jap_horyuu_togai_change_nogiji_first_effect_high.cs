namespace SubLotteryMap
{
    /// <summary>
    /// This draw fills every slot from param[516] down to param[502] from one result index, with
    /// the key of the change_giji first_effect draw. Those slots are the last key elements of the
    /// change_nogiji_effect_at draws.
    /// </summary>
    public class s_jap_horyuu_togai_change_nogiji_first_effect_high : MasterClass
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
            int[] key = { param[30], param[530], param[498], param[1], param[102], param[500] };
            int lotteryIndex = this.IndexOf(this.keys, key);
            if (lotteryIndex == -1)
            {
                return "";
            }

            // 抽選
            int[] selectInt = this.lotteryWeightMap[lotteryIndex];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(selectInt);

            // 結果を値に設定
            // All eight values rows are read with the same index, so each one must be at least as
            // long as every weight row.
            param[516] = this.values[0][lotteryResultIdx];
            param[514] = this.values[1][lotteryResultIdx];
            param[512] = this.values[2][lotteryResultIdx];
            param[510] = this.values[3][lotteryResultIdx];
            param[508] = this.values[4][lotteryResultIdx];
            param[506] = this.values[5][lotteryResultIdx];
            param[504] = this.values[6][lotteryResultIdx];
            param[502] = this.values[7][lotteryResultIdx];

            return "";
        }
    }
}
