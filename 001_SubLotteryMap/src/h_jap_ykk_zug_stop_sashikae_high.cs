/*
 * Redraws param[775] from a table keyed on its current value and param[778], then writes three
 * results, including a new param[775].
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_zug_stop_sashikae_high : MasterClass
    {
        private int[][] lotteryWeightMap = null;
        private int[][] keys = null;
        private int[][] values = null;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
                return "";

            int[] key = new int[] { param[775], param[778] };

            int idx = IndexOf(keys, key);

            if (idx == -1)
                return "";

            int[] lotteryWeightMap = this.lotteryWeightMap[idx];

            int resultIdx = LotteryManager.GetLotteryResultIdx(lotteryWeightMap);

            // param[775] was part of the key, so this write replaces an input; a second call would
            // look up the new value.
            param[775] = values[0][resultIdx];
            param[631] = values[1][resultIdx];
            param[776] = values[2][resultIdx];

            return "";
        }
    }
}
