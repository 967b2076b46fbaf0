/*
 * Redraws param[774] when it is 0 or 1 and param[77] is 0. The key check runs before the
 * param[107] test, and either failing returns without a change.
 */
namespace SubLotteryMap
{
    // SPWAVE変動前外れ変更抽選
    public class h_jap_ykk_spwave_before_hendo_hazure_change_high : MasterClass
    {
        /// <summary>
        /// Row 0 serves param[774] = 0, and row 1 serves param[774] = 1.
        /// </summary>
        private int[][] lotteryWeightMap = { new int[] { 8200, 910, 890 }, new int[] { 100, 4000, 900 } };
        private int[][] keys = { new int[] { 0, 0 }, new int[] { 1, 0 } };
        private int[][] values = { new int[] { 1, 0, 50 } };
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

            // param[774] is also its own key, so writing 50 moves it off both rows.
            param[774] = this.values[0][resultIndex];

            return rtnVal;
        }
    }
}
