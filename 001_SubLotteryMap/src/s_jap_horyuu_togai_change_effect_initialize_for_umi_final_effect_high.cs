/*
 * Draws one result column for a three-part key and copies four table values from it into the
 * shared param array. The key row found in keys selects a row of lotteryWeightMap.
 * LotteryManager.GetLotteryResultIdx turns that row into a column index, and rows 0 to 3 of values
 * at that column fill param[419], param[439], param[441] and param[417].
 */
using System;

namespace SubLotteryMap
{
    public class s_jap_horyuu_togai_change_effect_initialize_for_umi_final_effect_high : MasterClass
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
            int[] key = { param[498], param[1], param[500] };
            int lotteryIndex = this.IndexOf(this.keys, key);
            // If no row matches the key, the method returns before the draw and param is left
            // unchanged; every path of Lottery returns an empty string.
            if (lotteryIndex == -1)
            {
                return "";
            }

            // 抽選
            int[] selectInt = this.lotteryWeightMap[lotteryIndex];
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(selectInt);

            // 結果を値に設定
            param[419] = this.values[0][lotteryResultIdx];
            // Example: a result index of 2 gives param[419] = values[0][2] and param[439] =
            // values[1][2], and so on for the other two rows.
            param[439] = this.values[1][lotteryResultIdx];
            param[441] = this.values[2][lotteryResultIdx];
            param[417] = this.values[3][lotteryResultIdx];

            return "";
        }
    }
}
