/*
 * Single-table draw keyed on param[41], param[2] and param[630]; the drawn index selects the
 * column read from both values rows.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_zug_stop_reachme_renzoku_jitan : MasterClass
    {
        private int[][] lotteryWeightMap = null;
        private int[][] keys = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
                return "";

            int[] key = new int[] { param[41], param[2], param[630] };

            int idx = IndexOf(keys, key);

            // No matching key row means no draw and no writes.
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
