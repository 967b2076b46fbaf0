/*
 * Draws between two outcomes for a state chosen by param[4] and stores the result in param[656].
 * The switch on param[4] picks a one-row key table and a one-row weight table, and the triple
 * param[4], param[627], param[561] has to equal the key row. The drawn index then reads values[0].
 * When NoExecute is set, param[4] is outside 6 to 14, or the triple does not match, nothing is
 * written. The return value is always an empty string.
 */
namespace SubLotteryMap
{
    // 巻き巻きGO先読み さくらゾーン
    public class h_jap_ykk_sakiyomi_hukugou_sakurazone_high : MasterClass
    {
        /// <summary>
        /// Weights per param[4]: from 6 to 13, the second column rises from 5000 to 6250 while
        /// every row keeps a total of 10000. The param[4] = 14 row reverses the balance to 6000
        /// against 4000.
        /// </summary>
        private int[][] lotteryWeightMap1 = { new int[] { 5000, 5000 } };
        private int[][] lotteryWeightMap2 = { new int[] { 4800, 5200 } };
        private int[][] lotteryWeightMap3 = { new int[] { 4600, 5400 } };
        private int[][] lotteryWeightMap4 = { new int[] { 4500, 5500 } };
        private int[][] lotteryWeightMap5 = { new int[] { 4300, 5700 } };
        private int[][] lotteryWeightMap6 = { new int[] { 4100, 5900 } };
        private int[][] lotteryWeightMap7 = { new int[] { 3900, 6100 } };
        private int[][] lotteryWeightMap8 = { new int[] { 3750, 6250 } };
        private int[][] lotteryWeightMap9 = { new int[] { 6000, 4000 } };
        private int[][] keys1 = { new int[] { 6, 0, 0 } };
        private int[][] keys2 = { new int[] { 7, 0, 0 } };
        private int[][] keys3 = { new int[] { 8, 0, 0 } };
        private int[][] keys4 = { new int[] { 9, 0, 0 } };
        private int[][] keys5 = { new int[] { 10, 0, 0 } };
        private int[][] keys6 = { new int[] { 11, 0, 0 } };
        private int[][] keys7 = { new int[] { 12, 0, 0 } };
        private int[][] keys8 = { new int[] { 13, 0, 0 } };
        /// <summary>
        /// param[4] = 14 is the only case needing param[627] = 1 and param[561] = 1. Cases 6 to 13
        /// need both to be 0.
        /// </summary>
        private int[][] keys9 = { new int[] { 14, 1, 1 } };
        /// <summary>
        /// Drawn index 0 writes 51 to param[656], and index 1 writes 0.
        /// </summary>
        private int[][] values = { new int[] { 51, 0 } };

        public override string Lottery(int[] param)
        {
            string rtnVal = "";

            if (SubLotteryDataManager.NoExecute)
                return rtnVal;

            int[] key = { param[4], param[627], param[561] };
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

            // Example: param[4] = 9 with param[627] = 0 and param[561] = 0 matches keys4 row 0, so
            // the draw uses {4500, 5500}.
            int keyIndex = IndexOf(keys, key);
            if (keyIndex == -1)
                return rtnVal;
            int[] lotteryWeight = lotteryWeightMap[keyIndex];
            int resultIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            param[656] = this.values[0][resultIndex];

            return rtnVal;
        }
    }
}
