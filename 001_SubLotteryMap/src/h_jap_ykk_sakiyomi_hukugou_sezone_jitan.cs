/*
 * Draws one of five outcomes for a state chosen by param[4] and writes it into param[659]. The
 * switch on param[4] (6 to 14) selects a one-row key table and a one-row weight table. The triple
 * param[4], param[629], param[567] has to equal the key row. The drawn index then reads values[0]
 * for param[659], and reads values[1] for param[793] only when that entry is nonzero. With
 * NoExecute set or no match, param keeps its values, and the return value is always an empty
 * string.
 */
namespace SubLotteryMap
{
    // 巻き巻きGO先読み スゴロクゾーン
    public class h_jap_ykk_sakiyomi_hukugou_sezone_jitan : MasterClass
    {
        /// <summary>
        /// From param[4] = 6 to 13, the first two columns move from 8000/2000 to 6000/4000 with
        /// each row totalling 10000. Columns 2 to 4 carry no weight in these rows.
        /// </summary>
        private int[][] lotteryWeightMap1 = { new int[] { 8000, 2000, 0, 0, 0 } };
        private int[][] lotteryWeightMap2 = { new int[] { 7800, 2200, 0, 0, 0 } };
        private int[][] lotteryWeightMap3 = { new int[] { 7600, 2400, 0, 0, 0 } };
        private int[][] lotteryWeightMap4 = { new int[] { 7400, 2600, 0, 0, 0 } };
        private int[][] lotteryWeightMap5 = { new int[] { 7200, 2800, 0, 0, 0 } };
        private int[][] lotteryWeightMap6 = { new int[] { 7000, 3000, 0, 0, 0 } };
        private int[][] lotteryWeightMap7 = { new int[] { 6500, 3500, 0, 0, 0 } };
        private int[][] lotteryWeightMap8 = { new int[] { 6000, 4000, 0, 0, 0 } };
        /// <summary>
        /// Case 14 spreads weight over four columns, 7800, 2000, 100 and 100, for the same total of
        /// 10000.
        /// </summary>
        private int[][] lotteryWeightMap9 = { new int[] { 7800, 2000, 100, 100, 0 } };
        private int[][] keys1 = { new int[] { 6, 0, 0 } };
        private int[][] keys2 = { new int[] { 7, 0, 0 } };
        private int[][] keys3 = { new int[] { 8, 0, 0 } };
        private int[][] keys4 = { new int[] { 9, 0, 0 } };
        private int[][] keys5 = { new int[] { 10, 0, 0 } };
        private int[][] keys6 = { new int[] { 11, 0, 0 } };
        private int[][] keys7 = { new int[] { 12, 0, 0 } };
        private int[][] keys8 = { new int[] { 13, 0, 0 } };
        /// <summary>
        /// Case 14 needs param[629] = 3 and param[567] = 3. Cases 6 to 13 need both at 0.
        /// </summary>
        private int[][] keys9 = { new int[] { 14, 3, 3 } };
        /// <summary>
        /// Drawn indices 0 to 4 give 57, 18, 3, 2 and 2 for param[659]. A 0 in values[1] leaves
        /// param[793] as it was.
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

            // Example: param[4] = 14, param[629] = 3, param[567] = 3 matches keys9. Drawing index
            // 2 writes 3 to param[659].
            int keyIndex = IndexOf(keys, key);
            if (keyIndex == -1)
                return rtnVal;
            int[] lotteryWeight = lotteryWeightMap[keyIndex];
            int resultIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[659] = this.values[0][resultIndex];
            // 死亡抽選
            if (this.values[1][resultIndex] != 0)
                param[793] = this.values[1][resultIndex];

            return rtnVal;
        }
    }
}
