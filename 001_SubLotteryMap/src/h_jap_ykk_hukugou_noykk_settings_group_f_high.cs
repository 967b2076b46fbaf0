/*
 * Draws param[666] from the weight row at the index where the pair param[649], param[654] matched
 * a key row. Every path returns an empty string, and only a successful lookup writes anything.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_noykk_settings_group_f_high : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            var key = new[] { param[649], param[654] };

            var keyIndex = IndexOf(keys, key);
            if (keyIndex == -1) return "";

            var weightMap = lotteryWeightMap[keyIndex];
            var lotteryResultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[666] = values[0][lotteryResultIndex];

            return "";
        }
    }
}
