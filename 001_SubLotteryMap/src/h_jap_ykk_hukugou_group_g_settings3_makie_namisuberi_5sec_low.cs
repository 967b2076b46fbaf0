/*
 * Draws param[650] from the weight row whose index matches the key row found for param[662],
 * param[655]. Each path returns an empty string.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_settings3_makie_namisuberi_5sec_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            var key = new[] { param[662], param[655] };
            var keyIndex = IndexOf(keys, key);
            if (keyIndex == -1) return "";

            // The draw is skipped unless param[665] is 1816 or 1817, even when the key lookup
            // succeeded.
            if (!(param[665] == 1816 || param[665] == 1817)) return "";

            var weightMap = lotteryWeightMap[keyIndex];
            var lotteryResultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[650] = values[0][lotteryResultIndex];

            return "";
        }
    }
}
