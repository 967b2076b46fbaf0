/*
 * Draws values for param[666] and param[662] from the weight row matched by the key param[100],
 * param[666], param[655], param[667]. It returns early when param[662] is 1806 or param[665] is
 * 1815.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_settings5_5sec_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            var key = new[] { param[100], param[666], param[655], param[667] };
            var keyIndex = IndexOf(keys, key);
            if (keyIndex == -1) return "";

            if (param[662] == 1806) return "";
            if (param[665] == 1815) return "";

            var weightMap = lotteryWeightMap[keyIndex];
            var lotteryResultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // Both slots take the same column of values. A drawn param[662] of 1806 makes a second
            // call on this array return before drawing.
            param[666] = values[0][lotteryResultIndex];
            param[662] = values[1][lotteryResultIndex];
            return "";
        }
    }
}
