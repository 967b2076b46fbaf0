/*
 * Draws a value into param[650] using the weight row at the index where param[662], param[655]
 * matched a key row. Every exit returns an empty string.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_settings3_makie_namisuberi_5sec_high : MasterClass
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

            // Only a param[665] of 1816 or 1817 lets the draw run. With any other value,
            // param[650] is left as it was.
            if (!(param[665] == 1816 || param[665] == 1817)) return "";

            var weightMap = lotteryWeightMap[keyIndex];
            var lotteryResultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[650] = values[0][lotteryResultIndex];

            return "";
        }
    }
}
