/*
 * Redraws param[504] and param[536] from the weight row matched by a six-part key ending in
 * param[506], but only when param[102] is 1034 or param[536] is 1475. param[506] is also written
 * by the at43 and first_effect classes, and param[504] is the last key element of the at21
 * classes.
 */
using System;

namespace SubLotteryMap
{
    public class s_jap_horyuu_togai_change_giji_effect_at32_jitan : MasterClass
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
            int[] key = { param[30], param[530], param[498], param[1], param[500], param[506] };
            int lotteryIndex = this.IndexOf(this.keys, key);
            // The key lookup runs before the gate, so a missing key row returns before the gate is
            // even checked; either way param is unchanged.
            if (lotteryIndex == -1)
            {
                return "";
            }

            // 抽選内条件チェック
            if (param[102] != 1034 && param[536] != 1475)
            {
                // This return is reached when param[102] is not 1034 and param[536] is not 1475;
                // either value alone is enough to go on, e.g. param[102] = 1034 with any
                // param[536] passes.
                return "";
            }

            // 抽選
            int[] selectInt = this.lotteryWeightMap[lotteryIndex];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(selectInt);

            // 結果を値に設定
            param[504] = this.values[0][lotteryResultIdx];
            // Because param[536] is rewritten from values[1], later gate checks see the drawn
            // value; a drawn 1475 lets every at class pass its gate whatever param[102] holds.
            param[536] = this.values[1][lotteryResultIdx];

            return "";
        }
    }
}
