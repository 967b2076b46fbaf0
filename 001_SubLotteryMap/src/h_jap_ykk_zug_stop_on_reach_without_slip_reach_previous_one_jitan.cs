/*
 * Looks up a four-entry key built from param in one of two keys tables, draws an index from the
 * matching weight row, and stores three values for that index back into param. The return value is
 * "" on every path, so the writes into the caller's array are the only output.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_zug_stop_on_reach_without_slip_reach_previous_one_jitan : MasterClass
    {
        /// <summary>
        /// The code never assigns these fields, so they must be filled before Lottery runs; row i
        /// of keysN goes with row i of lotteryWeightMapN.
        /// </summary>
        private int[][] lotteryWeightMap1 = null;
        private int[][] lotteryWeightMap2 = null;
        private int[][] keys1 = null;
        private int[][] keys2 = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
                return "";

            int[] key = new int[] { param[1347], param[2], param[662], param[83] };
            int[][] usemap = null;
            int[][] keys = null;

            switch (param[1347])
            {
                case 3236:
                    usemap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;
                case 3237:
                    usemap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;
                default:
                    return "";
            }

            int idx = IndexOf(keys, key);

            // An unmatched key exits before the abort check below, with param untouched.
            if (idx == -1)
                return "";

            // 中止、長押しは全て索敵発生なし
            if (param[1371] == 1501 ||
                param[124] == 1120 ||
                param[632] == 1752 ||
                param[41] == 300)
                return "";

            int[] lotteryWeightMap = usemap[idx];

            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);

            param[775] = values[0][resultIdx];
            param[631] = values[1][resultIdx];
            param[776] = values[2][resultIdx];

            return "";
        }
    }
}
