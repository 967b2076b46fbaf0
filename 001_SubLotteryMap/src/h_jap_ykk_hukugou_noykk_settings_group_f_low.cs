/*
 * Draws param[666] from the weight row matched by param[649], param[654]. A key that is not found,
 * or NoExecute being set, leaves param unchanged, and the method always returns an empty string.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_noykk_settings_group_f_low : MasterClass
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
