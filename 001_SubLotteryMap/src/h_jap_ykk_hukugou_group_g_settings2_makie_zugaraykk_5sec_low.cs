/*
 * Draws one value into param[650] from the weight row at the index of the key row for param[100],
 * param[655]. All paths return an empty string, so the array write is the only result.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_settings2_makie_zugaraykk_5sec_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            var key = new[] { param[100], param[655] };
            var keyIndex = IndexOf(keys, key);
            if (keyIndex == -1) return "";

            // The draw proceeds only when param[664] is 1812, 1813 or 1814 and param[665] is not
            // 1815. Any other combination leaves param untouched even though the key matched.
            if (!(param[664] == 1812 || param[664] == 1813 || param[664] == 1814)) return "";
            if (param[665] == 1815) return "";

            var weightMap = lotteryWeightMap[keyIndex];
            var lotteryResultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[650] = values[0][lotteryResultIndex];

            return "";
        }
    }
}
