/*
 * Draws param[665] from the weight row matched by the single-value key param[648]. Every exit
 * returns an empty string, so the write is the only effect.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_noykk_settings_group_e_low : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            var key = new[] { param[648] };

            var keyIndex = IndexOf(keys, key);
            if (keyIndex == -1) return "";

            var weightMap = lotteryWeightMap[keyIndex];
            var lotteryResultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[665] = values[0][lotteryResultIndex];

            return "";
        }
    }
}
