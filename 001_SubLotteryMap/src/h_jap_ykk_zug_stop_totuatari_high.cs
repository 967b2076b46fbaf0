/*
 * Draws an index for a key of param entries 2, 124 and 122 in one table, and writes three values
 * from the drawn column into param entries 775, 631 and 776.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_zug_stop_totuatari_high : MasterClass
    {
        private int[][] lotteryWeightMap = null;
        private int[][] keys = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
                return "";

            int[] key = new int[] { param[2], param[124], param[122] };

            int idx = IndexOf(keys, key);

            // A result of -1 from IndexOf ends the call with param unchanged.
            if (idx == -1)
                return "";

            int[] lotteryWeightMap = this.lotteryWeightMap[idx];

            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);

            param[775] = values[0][resultIdx];
            param[631] = values[1][resultIdx];
            param[776] = values[2][resultIdx];

            return "";
        }
    }
}
