/*
 * Looks up a six-entry key from param entries 625, 628, 662, 41, 2 and 630 in one keys table,
 * draws from the aligned weight row, and stores two values.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_zug_stop_with_chame_hanabirazone_jitan : MasterClass
    {
        private int[][] lotteryWeightMap = null;
        private int[][] keys = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
                return "";

            int[] key = new int[] { param[625], param[628], param[662], param[41], param[2], param[630] };

            int idx = IndexOf(keys, key);

            // No match leaves param as it was.
            if (idx == -1)
                return "";

            int[] lotteryWeightMap = this.lotteryWeightMap[idx];

            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);

            param[775] = values[0][resultIdx];
            param[776] = values[1][resultIdx];

            return "";
        }
    }
}
