/*
 * Sets param[774] from a three-way draw for two states of param[636], 737 and 1542. The key
 * param[636], param[20], param[789] has to be {737, 15, 0} or {1542, 15, 0}. A failed match, or
 * param[107] = 1044 after a match, returns with param[774] unchanged. The returned string is
 * always empty.
 */
namespace SubLotteryMap
{
    // SPWAVE変動前外れ変更抽選レバーぶっ叩き
    // SPWAVESPリーチ当落抽選レバーぶっ叩き
    public class h_jap_ykk_spwave_jitan : MasterClass
    {
        private int[][] lotteryWeightMap1 = { new int[] { 8200, 1678, 111 }, new int[] { 0, 0 } };
        /// <summary>
        /// Under 1542 the first row is 2111, 3333 and 4444, compared with 8200, 1678 and 111 under
        /// 737.
        /// </summary>
        private int[][] lotteryWeightMap2 = { new int[] { 2111, 3333, 4444 }, new int[] { 0, 0 } };
        private int[][] keys1 = { new int[] { 737, 15, 0 } };
        private int[][] keys2 = { new int[] { 1542, 15, 0 } };
        /// <summary>
        /// Drawn index 0 writes 1 to param[774], and indices 1 and 2 both write 0.
        /// </summary>
        private int[][] values = { new int[] { 1, 0, 0 } };

        public override string Lottery(int[] param)
        {
            string rtnVal = "";

            if (SubLotteryDataManager.NoExecute)
                return rtnVal;

            int[] key = { param[636], param[20], param[789] };
            int[][] lotteryWeightMap = null;
            int[][] keys = null;
            switch (param[636])
            {
                case 737:
                    lotteryWeightMap = this.lotteryWeightMap1;
                    keys = this.keys1;
                    break;
                case 1542:
                    lotteryWeightMap = this.lotteryWeightMap2;
                    keys = this.keys2;
                    break;
                default:
                    return rtnVal;
            }
            int keyIndex = IndexOf(keys, key);
            if (keyIndex == -1)
                return rtnVal;

            // バック中は変更なしとする
            if (param[107] == 1044)
                return rtnVal;

            int[] lotteryWeight = lotteryWeightMap[keyIndex];
            int resultIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // Example: param[636] = 1542 with param[20] = 15 and param[789] = 0 draws from the
            // 1542 weights. Index 2 writes 0.
            param[774] = this.values[0][resultIndex];

            return rtnVal;
        }
    }
}
