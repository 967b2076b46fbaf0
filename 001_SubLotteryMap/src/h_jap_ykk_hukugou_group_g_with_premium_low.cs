/*
 * Draws param[667] using the weight row whose index equals the matched key row for param[655],
 * param[650]. The method has no further gates and always returns an empty string.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_with_premium_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            var key = new[] { param[655], param[650] };
            var keyIndex = IndexOf(keys, key);
            if (keyIndex == -1) return "";

            var weightMap = lotteryWeightMap[keyIndex];
            var lotteryResultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[667] = values[0][lotteryResultIndex];

            return "";
        }
    }
}
