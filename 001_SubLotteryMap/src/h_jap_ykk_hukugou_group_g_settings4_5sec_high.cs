/*
 * Draws a new param[667] from the weight row matched by param[100], param[666], param[655] and
 * param[667]. It skips the draw when param[662] is 1806 or param[665] is 1815.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_settings4_5sec_high : MasterClass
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

            // param[667] is also part of the lookup key. After this write, a second call on the
            // same array may match a different key row or none at all.
            param[667] = values[0][lotteryResultIndex];

            return "";
        }
    }
}
