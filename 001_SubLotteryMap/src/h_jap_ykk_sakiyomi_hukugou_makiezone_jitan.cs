/*
 * Draws one outcome from a weight table and writes it into the shared param array, which carries
 * both the input state and the output. The switch on param[4] picks one of nine table pairs, and
 * the triple param[4], param[625], param[573] picks a row inside that pair. The drawn index sets
 * param[658] from values[0] and, when the entry is nonzero, param[795] from values[1]. Unmatched
 * state leaves param untouched, and the returned string is always empty.
 */
namespace SubLotteryMap
{
    // 巻き変動 マキエゾーン
    public class h_jap_ykk_sakiyomi_hukugou_makiezone_jitan : MasterClass
    {
        /// <summary>
        /// Rows for param[4] == 6. Row 0 serves keys1 row 0 (param[573] = 0) and row 1 serves keys1
        /// row 1 (param[573] = 1). Both rows total 7000.
        /// </summary>
        private int[][] lotteryWeightMap1 = { new int[] { 6450, 450, 100 }, new int[] { 450, 6450, 100 } };
        private int[][] lotteryWeightMap2 = { new int[] { 6200, 200, 100 }, new int[] { 600, 6200, 100 } };
        private int[][] lotteryWeightMap3 = { new int[] { 5950, 50, 100 }, new int[] { 800, 5950, 100 } };
        private int[][] lotteryWeightMap4 = { new int[] { 5800, 100 }, new int[] { 1000, 5800, 100 } };
        private int[][] lotteryWeightMap5 = { new int[] { 5600, 100 }, new int[] { 1400, 5600, 100 } };
        private int[][] lotteryWeightMap6 = { new int[] { 5400, 100 }, new int[] { 1600, 5400, 100 } };
        private int[][] lotteryWeightMap7 = { new int[] { 5200, 100 }, new int[] { 1800, 5200, 100 } };
        private int[][] lotteryWeightMap8 = { new int[] { 5000, 100 }, new int[] { 2000, 5000, 100 } };
        private int[][] lotteryWeightMap9 = { new int[] { 900, 100 }, new int[] { 3000, 5400, 100 } };
        /// <summary>
        /// Every row in a keys table starts with the param[4] value of the switch case that selects
        /// it, so the switch and the lookup agree. keys9 is the only table whose second row needs
        /// param[625] = 1 rather than 0.
        /// </summary>
        private int[][] keys1 = { new int[] { 6, 0, 0 }, new int[] { 6, 0, 1 } };
        private int[][] keys2 = { new int[] { 7, 0, 0 }, new int[] { 7, 0, 1 } };
        private int[][] keys3 = { new int[] { 8, 0, 0 }, new int[] { 8, 0, 1 } };
        private int[][] keys4 = { new int[] { 9, 0, 0 }, new int[] { 9, 0, 1 } };
        private int[][] keys5 = { new int[] { 10, 0, 0 }, new int[] { 10, 0, 1 } };
        private int[][] keys6 = { new int[] { 11, 0, 0 }, new int[] { 11, 0, 1 } };
        private int[][] keys7 = { new int[] { 12, 0, 0 }, new int[] { 12, 0, 1 } };
        private int[][] keys8 = { new int[] { 13, 0, 0 }, new int[] { 13, 0, 1 } };
        private int[][] keys9 = { new int[] { 14, 0, 0 }, new int[] { 14, 1, 1 } };
        /// <summary>
        /// Column i holds the outcome for drawn index i. Example: index 1 writes 21 to param[658]
        /// and 3 to param[795]. Index 0 writes 53 and leaves param[795] unchanged, because its
        /// second-row entry is 0.
        /// </summary>
        private int[][] values = { new int[] { 53, 21, 21 }, new int[] { 0, 3, 3 } };

        public override string Lottery(int[] param)
        {
            string rtnVal = "";

            if (SubLotteryDataManager.NoExecute)
                return rtnVal;

            int[] key = { param[4], param[625], param[573] };
            int[][] lotteryWeightMap = null;
            int[][] keys = null;
            switch (param[4])
            {
                case 6:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;
                case 7:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;
                case 8:
                    lotteryWeightMap = this.lotteryWeightMap3;
                    keys = this.keys3;
                    break;
                case 9:
                    lotteryWeightMap = this.lotteryWeightMap4;
                    keys = this.keys4;
                    break;
                case 10:
                    lotteryWeightMap = this.lotteryWeightMap5;
                    keys = this.keys5;
                    break;
                case 11:
                    lotteryWeightMap = this.lotteryWeightMap6;
                    keys = this.keys6;
                    break;
                case 12:
                    lotteryWeightMap = this.lotteryWeightMap7;
                    keys = this.keys7;
                    break;
                case 13:
                    lotteryWeightMap = this.lotteryWeightMap8;
                    keys = this.keys8;
                    break;
                case 14:
                    lotteryWeightMap = this.lotteryWeightMap9;
                    keys = this.keys9;
                    break;
                default:
                    return rtnVal;
            }

            // Example: param[4] = 7, param[625] = 0, param[573] = 1 matches keys2 row 1, so the
            // draw uses lotteryWeightMap2 row 1, {600, 6200, 100}.
            int keyIndex = IndexOf(keys, key);
            if (keyIndex == -1)
                return rtnVal;
            int[] lotteryWeight = lotteryWeightMap[keyIndex];
            // The returned index is used directly as a column of values, so it has to stay below
            // values' row length of three.
            int resultIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[658] = this.values[0][resultIndex];
            // 死亡抽選
            if (this.values[1][resultIndex] != 0)
                param[795] = this.values[1][resultIndex];

            return rtnVal;
        }
    }
}
