/*
 * Draws one value into param[650] from the weight row that sits at the same index as the key row
 * for param[100], param[655]. Every exit returns an empty string, so that write is the method's
 * only effect.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_settings2_makie_zugaraykk_5sec_jitan : MasterClass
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

            // These gates run after the lookup. Unless param[664] is 1812, 1813 or 1814 and
            // param[665] is not 1815, the method returns before drawing and param[650] keeps its
            // old value.
            if (!(param[664] == 1812 || param[664] == 1813 || param[664] == 1814)) return "";
            if (param[665] == 1815) return "";

            var weightMap = lotteryWeightMap[keyIndex];
            var lotteryResultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[650] = values[0][lotteryResultIndex];

            return "";
        }
    }
}
