/*
 * Draws param[667] from the weight row at the index where param[655], param[650] matched a key
 * row. No other gate applies beyond NoExecute, and every path returns an empty string.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_group_g_with_premium_high : MasterClass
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
