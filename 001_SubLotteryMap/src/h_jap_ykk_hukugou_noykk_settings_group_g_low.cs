/*
 * Draws param[667] from the weight row matched by the pair param[650], param[655]. When no key row
 * matches, the method returns before drawing and param is untouched.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_noykk_settings_group_g_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            var key = new[] { param[650], param[655] };

            var keyIndex = IndexOf(keys, key);
            if (keyIndex == -1) return "";

            var weightMap = lotteryWeightMap[keyIndex];
            var lotteryResultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[667] = values[0][lotteryResultIndex];

            return "";
        }
    }
}
