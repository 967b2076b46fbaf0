/*
 * Draws one of five outcomes for a state chosen by param[4] and writes it into param[659]. The
 * switch on param[4] (6 to 14) picks a key table and a weight table, and the triple param[4],
 * param[629], param[567] has to equal a key row, whose index then picks the weight row. The drawn
 * index sets param[659] from values[0] and, if nonzero, param[793] from values[1]. NoExecute, an
 * unlisted param[4] or a mismatched triple leaves param as it was. The returned string is always
 * empty.
 */
namespace SubLotteryMap
{
    // 巻き巻きGO先読み スゴロクゾーン
    public class h_jap_ykk_sakiyomi_hukugou_sezone_low : MasterClass
    {
        /// <summary>
        /// In the first row for each param[4] from 6 to 13, column 0 falls from 9300 to 7600 while
        /// columns 1 to 3 stay at 250, 250 and 200. Only the param[4] = 6 first row totals exactly
        /// 10000.
        /// </summary>
        private int[][] lotteryWeightMap1 = { new int[] { 9300, 250, 250, 200, 0 }, new int[] { 250, 9300, 250, 200, 0 } };
        private int[][] lotteryWeightMap2 = { new int[] { 9100, 250, 250, 200, 0 }, new int[] { 400, 9100, 250, 200, 0 } };
        private int[][] lotteryWeightMap3 = { new int[] { 8900, 250, 250, 200, 0 }, new int[] { 600, 8900, 250, 200, 0 } };
        private int[][] lotteryWeightMap4 = { new int[] { 8700, 250, 250, 200, 0 }, new int[] { 800, 8700, 250, 200, 0 } };
        private int[][] lotteryWeightMap5 = { new int[] { 8500, 250, 250, 200, 0 }, new int[] { 1000, 8500, 250, 200, 0 } };
        private int[][] lotteryWeightMap6 = { new int[] { 8200, 250, 250, 200, 0 }, new int[] { 1200, 8200, 250, 200, 0 } };
        private int[][] lotteryWeightMap7 = { new int[] { 7800, 250, 250, 200, 0 }, new int[] { 1600, 7800, 250, 200, 0 } };
        private int[][] lotteryWeightMap8 = { new int[] { 7600, 250, 250, 200, 0 }, new int[] { 2000, 7600, 250, 200, 0 } };
        /// <summary>
        /// The first row for param[4] = 14 is much smaller, totalling 514, with 200 of it on column
        /// 3.
        /// </summary>
        private int[][] lotteryWeightMap9 = { new int[] { 224, 45, 45, 200, 0 }, new int[] { 6700, 1900, 100, 100, 0 } };
        private int[][] keys1 = { new int[] { 6, 0, 0 } };
        private int[][] keys2 = { new int[] { 7, 0, 0 } };
        private int[][] keys3 = { new int[] { 8, 0, 0 } };
        private int[][] keys4 = { new int[] { 9, 0, 0 } };
        private int[][] keys5 = { new int[] { 10, 0, 0 } };
        private int[][] keys6 = { new int[] { 11, 0, 0 } };
        private int[][] keys7 = { new int[] { 12, 0, 0 } };
        private int[][] keys8 = { new int[] { 13, 0, 0 } };
        /// <summary>
        /// Case 14 needs param[629] = 3 and param[567] = 3. The other cases need both to be 0.
        /// </summary>
        private int[][] keys9 = { new int[] { 14, 3, 3 } };
        /// <summary>
        /// Drawn indices 0 to 4 give 57, 18, 3, 2 and 2 for param[659]. Zero entries in values[1]
        /// leave param[793] alone.
        /// </summary>
        private int[][] values = { new int[] { 57, 18, 3, 2, 2 }, new int[] { 0, 0, 0, 0, 0 } };
        public override string Lottery(int[] param)
        {
            string rtnVal = "";

            if (SubLotteryDataManager.NoExecute)
                return rtnVal;

            int[] key = { param[4], param[629], param[567] };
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

            // Example: param[4] = 10 with both other inputs 0 matches keys5 row 0 and draws from
            // {8500, 250, 250, 200, 0}. Index 3 would write 2 to param[659].
            int keyIndex = IndexOf(keys, key);
            if (keyIndex == -1)
                return rtnVal;
            int[] lotteryWeight = lotteryWeightMap[keyIndex];
            // The index is used straight as a column of values, so it has to be below five.
            int resultIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[659] = this.values[0][resultIndex];
            // 死亡抽選
            if (this.values[1][resultIndex] != 0)
                param[793] = this.values[1][resultIndex];

            return rtnVal;
        }
    }
}
