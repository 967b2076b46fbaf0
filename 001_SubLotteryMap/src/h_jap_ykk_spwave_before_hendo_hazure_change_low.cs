/*
 * Redraws param[774] when it is 0 or 1 and param[77] is 0. A failed key match, checked first, or
 * param[107] = 1044 ends the call with param untouched.
 */
namespace SubLotteryMap
{
    // SPWAVE変動前外れ変更抽選
    public class h_jap_ykk_spwave_before_hendo_hazure_change_low : MasterClass
    {
        /// <summary>
        /// Row 0 serves param[774] = 0, and row 1 serves param[774] = 1.
        /// </summary>
        private int[][] lotteryWeightMap = { new int[] { 8200, 1690, 110 }, new int[] { 2310, 3320, 4370 } };
        private int[][] keys = { new int[] { 0, 0 }, new int[] { 1, 0 } };
        private int[][] values = { new int[] { 2, 1, 0 } };
        public override string Lottery(int[] param)
        {
            string rtnVal = "";

            if (SubLotteryDataManager.NoExecute)
                return rtnVal;

            int[] key = { param[774], param[77] };
            int keyIndex = IndexOf(keys, key);
            if (keyIndex == -1)
                return rtnVal;

            // バック中は変更なしとする
            if (param[107] == 1044)
                return rtnVal;

            int[] lotteryWeight = lotteryWeightMap[keyIndex];
            int resultIndex = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // A result of 2 takes param[774] off both key rows, while 1 or 0 keep it matchable.
            param[774] = this.values[0][resultIndex];

            return rtnVal;
        }
    }
}
