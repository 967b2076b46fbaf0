/*
 * Chooses one of four key and weight table pairs by param[52], draws a result column for a
 * five-part key ending in param[520], and stores one value from it in param[522]. Lottery builds
 * the key, picks keysN and lotteryWeightMapN in the switch, and finds the key's row with IndexOf.
 * It then passes that weight row to LotteryManager.GetLotteryResultIdx and reads values[0] at the
 * returned index. Every path returns an empty string.
 */
using System;

namespace SubLotteryMap
{
    public class s_jap_horyuu_togai_change_giji2_effect_at_78kousoku_jitan : MasterClass
    {

        /// <summary>
        /// 抽選の重みのマップ1
        /// </summary>
        private int[][] lotteryWeightMap1;

        /// <summary>
        /// 抽選の重みのマップ2
        /// </summary>
        private int[][] lotteryWeightMap2;

        /// <summary>
        /// 抽選の重みのマップ3
        /// </summary>
        private int[][] lotteryWeightMap3;

        /// <summary>
        /// 抽選の重みのマップ4
        /// </summary>
        private int[][] lotteryWeightMap4;

        /// <summary>
        /// キーのマップ1
        /// </summary>
        private int[][] keys1;

        /// <summary>
        /// キーのマップ2
        /// </summary>
        private int[][] keys2;

        /// <summary>
        /// キーのマップ3
        /// </summary>
        private int[][] keys3;

        /// <summary>
        /// キーのマップ4
        /// </summary>
        private int[][] keys4;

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
            int[] key = { param[52], param[498], param[30], param[500], param[520] };
            // weightMap and keyMap are always taken from the same numbered pair, so a row index
            // found in keyMap addresses the matching row of weightMap; weightMap must have at
            // least as many rows as keyMap, or the read throws IndexOutOfRangeException.
            int[][] weightMap;
            int[][] keyMap;
            // param[52] is both the selector here and the first key element, so each keysN is only
            // searched with that element equal to its case value. Example: 669 selects
            // lotteryWeightMap2 and keys2, while any value other than 301, 669, 670 or 671 returns
            // with param unchanged.
            switch (param[52])
            {
                case 301:
                    weightMap = this.lotteryWeightMap1; keyMap = this.keys1;
                    break;
                case 669:
                    weightMap = this.lotteryWeightMap2; keyMap = this.keys2;
                    break;
                case 670:
                    weightMap = this.lotteryWeightMap3; keyMap = this.keys3;
                    break;
                case 671:
                    weightMap = this.lotteryWeightMap4; keyMap = this.keys4;
                    break;
                default:
                    return "";
            }

            int lotteryIndex = this.IndexOf(keyMap, key);
            // If no row of the chosen key table matches, the method returns and param[522] keeps
            // its old value.
            if (lotteryIndex == -1)
            {
                return "";
            }
            
            // 抽選
            int[] selectInt = weightMap[lotteryIndex];
            // The returned index selects a column of values[0]; that is the only values row read.
            int lotteryResultIdx = LotteryManager.GetLotteryResultIdx(selectInt);

            // 結果を値に設定
            param[522] = this.values[0][lotteryResultIdx];

            return "";
        }
    }
}
