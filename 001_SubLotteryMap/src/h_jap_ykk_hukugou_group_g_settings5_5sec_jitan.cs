/*
 * Draws one column index from the weight row matched by param[100], param[666], param[655],
 * param[667]. It then writes that column of values[0] and values[1] into param[666] and
 * param[662], unless param[662] is 1806 or param[665] is 1815.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_settings5_5sec_jitan : MasterClass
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

            // param[666] is a key field and param[662] is a gate field, so these writes alter both
            // the lookup and the early-return check for any later call.
            param[666] = values[0][lotteryResultIndex];
            param[662] = values[1][lotteryResultIndex];
            return "";
        }
    }
}
