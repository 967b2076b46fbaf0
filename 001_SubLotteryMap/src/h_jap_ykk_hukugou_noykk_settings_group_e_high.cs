/*
 * Draws param[665] from the weight row at the index where param[648] matched a key row. When
 * NoExecute is set or no key row matches, nothing is written, and the returned string is always
 * empty.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_noykk_settings_group_e_high : MasterClass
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
