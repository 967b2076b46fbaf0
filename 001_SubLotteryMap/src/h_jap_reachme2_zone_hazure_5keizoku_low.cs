/*
 * Draws one of two result codes from the same nine-slot key and the same four-way split on
 * param[3] as h_jap_reachme2_zone_hazure_5keizoku_jitan, then stores the picked column in
 * param[630] and param[631]. The empty return string carries nothing; only param changes.
 * NoExecute, a param[3] outside 7 to 10, or a key with no matching row ends the call with no
 * write.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// 【設定】2状態状態以上遷移の疑似連 55 -> 88 -> 1010 -> 1111 -> 1313の
    /// 時短中スーパーリーチ敗北の自力連ガセ低確
    /// </summary>
    public class h_jap_reachme2_zone_hazure_5keizoku_low : MasterClass
    {

        /// <summary>
        /// These are the jitan tables without their leading all-zero column. Each row's two weights
        /// line up with the two columns of values. Rows 0 and 2 (param[41]=1) split 50 to 50, and
        /// rows 1 and 3 (param[41]=2) put all 100 on column 1.
        /// </summary>
        private int[][] lotteryWeightMap1 = new int[][] {
            new int[] { 50, 50, },
            new int[] { 0, 100, },
            new int[] { 50, 50, },
            new int[] { 0, 100, },
        };
        /// <summary>
        /// Total of 100000, split 30000 to 70000 when param[41] is 1.
        /// </summary>
        private int[][] lotteryWeightMap2 = new int[][] {
            new int[] { 30000, 70000, },
            new int[] { 0, 100000, },
            new int[] { 30000, 70000, },
            new int[] { 0, 100000, },
        };
        /// <summary>
        /// Total of 1000000, split 200000 to 800000 when param[41] is 1.
        /// </summary>
        private int[][] lotteryWeightMap3 = new int[][] {
            new int[] { 200000, 800000, },
            new int[] { 0, 1000000, },
            new int[] { 200000, 800000, },
            new int[] { 0, 1000000, },
        };
        /// <summary>
        /// Total of 1000000, split evenly when param[41] is 1.
        /// </summary>
        private int[][] lotteryWeightMap4 = new int[][] {
            new int[] { 500000, 500000, },
            new int[] { 0, 1000000, },
            new int[] { 500000, 500000, },
            new int[] { 0, 1000000, },
        };

        /// <summary>
        /// Row position here equals row position in the weight table. Columns are param[3],
        /// param[555] (1313), param[41] and param[2] (1 or 2 each), then five slots that must be 0.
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
        /// Column 0 gives 22 and column 1 gives 6362 for param[630]. param[631] always receives 0
        /// from the second row.
        /// </summary>
        private int[][] values = new int[][] {
            new int[] { 22, 6362, },
            new int[] { 0, 0, },
        };

        public override string Lottery(int[] param)
        {
            // The shared NoExecute flag turns the call into a no-op.
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }

            // The key is built before the switch, so all nine slots are read even when param[3]
            // later matches no case.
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

            // Cases 7 to 10 each pair a weight table with the key table of the same number.
            // Anything else exits without a draw.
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


            // Example: param[3]=10, param[555]=1313, param[41]=1, param[2]=2 and zeros elsewhere
            // match keys4 row 2. Weights {500000, 500000} then pick column 0 (22) or column 1
            // (6362) for param[630].
            int keyIdx = IndexOf(tmpKeyMap, key);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weight = tmpWeightMap[keyIdx];
            int resultIdx = LotteryManager.GetLotteryResultIdx(weight);

            // resultIdx indexes values directly and must be 0 or 1.
            param[630] = values[0][resultIdx];
            param[631] = values[1][resultIdx];

            return "";
        }

    }
}
