/*
 * Draws one of two outcomes for a state picked by param[4] and writes it into param, which serves
 * as both input and output. The switch on param[4] (6 to 14) picks a one-row key table and a
 * one-row weight table, and the triple param[4], param[625], param[573] has to equal that key row.
 * The drawn index sets param[658] from values[0] and, if nonzero, param[795] from values[1].
 * Anything else leaves param as it was and returns an empty string.
 */
namespace SubLotteryMap
{
    // 巻き巻きGO先読み マキエゾーン
    public class h_jap_ykk_sakiyomi_hukugou_makiezone_low : MasterClass
    {
        /// <summary>
        /// One weight row per param[4] value. From param[4] = 6 to 13, the second weight grows from
        /// 1050 to 2500 while the first shrinks, and each of these rows totals 8000.
        /// </summary>
        private int[][] lotteryWeightMap1 = { new int[] { 6950, 1050 } };
        private int[][] lotteryWeightMap2 = { new int[] { 6700, 1300 } };
        private int[][] lotteryWeightMap3 = { new int[] { 6450, 1550 } };
        private int[][] lotteryWeightMap4 = { new int[] { 6300, 1700 } };
        private int[][] lotteryWeightMap5 = { new int[] { 6100, 1900 } };
        private int[][] lotteryWeightMap6 = { new int[] { 5900, 2100 } };
        private int[][] lotteryWeightMap7 = { new int[] { 5700, 2300 } };
        private int[][] lotteryWeightMap8 = { new int[] { 5500, 2500 } };
        private int[][] lotteryWeightMap9 = { new int[] { 8, 4000 } };
        private int[][] keys1 = { new int[] { 6, 0, 0 } };
        private int[][] keys2 = { new int[] { 7, 0, 0 } };
        private int[][] keys3 = { new int[] { 8, 0, 0 } };
        private int[][] keys4 = { new int[] { 9, 0, 0 } };
        private int[][] keys5 = { new int[] { 10, 0, 0 } };
        private int[][] keys6 = { new int[] { 11, 0, 0 } };
        private int[][] keys7 = { new int[] { 12, 0, 0 } };
        private int[][] keys8 = { new int[] { 13, 0, 0 } };
        /// <summary>
        /// Only param[4] = 14 needs param[625] = 1 and param[573] = 1. Every other case needs both
        /// to be 0.
        /// </summary>
        private int[][] keys9 = { new int[] { 14, 1, 1 } };
        /// <summary>
        /// Index 0 writes 51 to param[658] and leaves param[795] alone. Index 1 writes 11 and then
        /// 3.
        /// </summary>
        private int[][] values = { new int[] { 51, 11 }, new int[] { 0, 3 } };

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

            // Example: param[4] = 14 with param[625] = 1 and param[573] = 1 matches keys9 row 0
            // and draws from {8, 4000}. The same param[4] with both other inputs at 0 matches
            // nothing and returns early.
            int keyIndex = IndexOf(keys, key);
            if (keyIndex == -1)
                return rtnVal;
            int[] lotteryWeight = lotteryWeightMap[keyIndex];
            int resultIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[658] = this.values[0][resultIndex];
            // 死亡抽選
            if (this.values[1][resultIndex] != 0)
                param[795] = this.values[1][resultIndex];

            return rtnVal;
        }
    }
}
