/*
 * Draws one of three result codes and writes it into the shared param array; the return value is
 * an empty string on every path, so the result travels only through param. A nine-slot key is read
 * from param, and param[3] (7 to 10) picks one of four matching weight and key tables. IndexOf
 * finds the key row, and the weights at the same row position go to
 * LotteryManager.GetLotteryResultIdx. The returned index picks a column of values, whose two rows
 * are copied to param[630] and param[631]. Nothing is written when NoExecute is set, when param[3]
 * is outside 7 to 10, or when no key row matches.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// 【設定】2状態状態以上遷移の疑似連 55 -> 88 -> 1010 -> 1111 -> 1313の
    /// 時短中スーパーリーチ敗北の自力連ガセ時短中(期待度低い側)
    /// </summary>
    public class h_jap_reachme2_zone_hazure_5keizoku_jitan : MasterClass
    {

        /// <summary>
        /// Each weight row sits at the same position as its key row and has three columns that line
        /// up with the columns of values. Rows 0 and 2 are equal and rows 1 and 3 are equal, so
        /// within a table only param[41] changes the weights: 1 splits them between columns 1 and
        /// 2, and 2 puts the whole total on column 2. Column 0 is 0 in every row of all four
        /// tables.
        /// </summary>
        private int[][] lotteryWeightMap1 = new int[][] {
            new int[] { 0, 50, 50, },
            new int[] { 0, 0, 100, },
            new int[] { 0, 50, 50, },
            new int[] { 0, 0, 100, },
        };
        /// <summary>
        /// Same layout on a total of 100000: the split rows give 30000 to column 1 and 70000 to
        /// column 2.
        /// </summary>
        private int[][] lotteryWeightMap2 = new int[][] {
            new int[] { 0, 30000, 70000, },
            new int[] { 0, 0, 100000, },
            new int[] { 0, 30000, 70000, },
            new int[] { 0, 0, 100000, },
        };
        /// <summary>
        /// Total of 1000000, with the split rows at 200000 to 800000.
        /// </summary>
        private int[][] lotteryWeightMap3 = new int[][] {
            new int[] { 0, 200000, 800000, },
            new int[] { 0, 0, 1000000, },
            new int[] { 0, 200000, 800000, },
            new int[] { 0, 0, 1000000, },
        };
        /// <summary>
        /// Total of 1000000, with the split rows even at 500000 each.
        /// </summary>
        private int[][] lotteryWeightMap4 = new int[][] {
            new int[] { 0, 500000, 500000, },
            new int[] { 0, 0, 1000000, },
            new int[] { 0, 500000, 500000, },
            new int[] { 0, 0, 1000000, },
        };

        /// <summary>
        /// Columns follow the key built in Lottery: param[3], param[555], param[41], param[2], then
        /// five slots that must all be 0. param[555] must be 1313, and param[41] and param[2] each
        /// take 1 or 2, which gives the four rows.
        /// </summary>
        private int[][] keys1 = new int[][] {
            new int[] { 7, 1313, 1, 1, 0, 0, 0, 0, 0, },
            new int[] { 7, 1313, 2, 1, 0, 0, 0, 0, 0, },
            new int[] { 7, 1313, 1, 2, 0, 0, 0, 0, 0, },
            new int[] { 7, 1313, 2, 2, 0, 0, 0, 0, 0, },
        };
        private int[][] keys2 = new int[][] {
            new int[] { 8, 1313, 1, 1, 0, 0, 0, 0, 0, },
            new int[] { 8, 1313, 2, 1, 0, 0, 0, 0, 0, },
            new int[] { 8, 1313, 1, 2, 0, 0, 0, 0, 0, },
            new int[] { 8, 1313, 2, 2, 0, 0, 0, 0, 0, },
        };
        private int[][] keys3 = new int[][] {
            new int[] { 9, 1313, 1, 1, 0, 0, 0, 0, 0, },
            new int[] { 9, 1313, 2, 1, 0, 0, 0, 0, 0, },
            new int[] { 9, 1313, 1, 2, 0, 0, 0, 0, 0, },
            new int[] { 9, 1313, 2, 2, 0, 0, 0, 0, 0, },
        };
        private int[][] keys4 = new int[][] {
            new int[] { 10, 1313, 1, 1, 0, 0, 0, 0, 0, },
            new int[] { 10, 1313, 2, 1, 0, 0, 0, 0, 0, },
            new int[] { 10, 1313, 1, 2, 0, 0, 0, 0, 0, },
            new int[] { 10, 1313, 2, 2, 0, 0, 0, 0, 0, },
        };

        /// <summary>
        /// Row 0 feeds param[630] and row 1 feeds param[631]. Row 1 is all zeros, so any draw sets
        /// param[631] to 0.
        /// </summary>
        private int[][] values = new int[][] {
            new int[] { 0, 22, 6362, },
            new int[] { 0, 0, 0, },
        };

        public override string Lottery(int[] param)
        {
            // With the shared NoExecute flag set, the method returns before reading or writing
            // param.
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // The slot order here matches the column order of keys1 to keys4; reordering one
            // without the other would stop rows from matching.
            int[] key = new int[]{
                param[3],
                param[555],
                param[41],
                param[2],
                param[1],
                param[554],
                param[407],
                param[550],
                param[1362],
            };

            int[][] tmpWeightMap;
            int[][] tmpKeyMap;

            // param[3] is also the first key element, so each case picks tables whose rows all
            // carry that same value. Any other value returns with no write.
            switch (param[3])
            {
                case 7:
                    tmpWeightMap = lotteryWeightMap1;
                    tmpKeyMap = keys1;
                    break;

                case 8:
                    tmpWeightMap = lotteryWeightMap2;
                    tmpKeyMap = keys2;
                    break;

                case 9:
                    tmpWeightMap = lotteryWeightMap3;
                    tmpKeyMap = keys3;
                    break;

                case 10:
                    tmpWeightMap = lotteryWeightMap4;
                    tmpKeyMap = keys4;
                    break;

                default:
                    return "";
            }


            // Example: param[3]=8, param[555]=1313, param[41]=2, param[2]=1 and the last five
            // slots 0 match keys2 row 1. That row's weights are {0, 0, 100000}, and column 2 gives
            // 6362 for param[630] and 0 for param[631].
            int keyIdx = IndexOf(tmpKeyMap, key);
            // -1 means no key row matched; param is left unchanged.
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weight = tmpWeightMap[keyIdx];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weight);

            // resultIdx is used directly as a column of values, so it must lie in 0 to 2.
            param[630] = values[0][resultIdx];
            param[631] = values[1][resultIdx];

            return "";
        }

    }
}
