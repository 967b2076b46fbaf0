/*
 * Keys on param[644] alone, draws one column index from the matched weight row, and fills
 * param[661], param[668], param[749], param[750] from values rows 0 to 3.
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_noykk_settings_group_a_jitan : MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute) return "";

            var key = new[] { param[644] };

            var keyIndex = IndexOf(keys, key);
            if (keyIndex == -1) return "";

            var weightMap = lotteryWeightMap[keyIndex];
            var lotteryResultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // Each slot gets the same column of a different values row, which keeps the four
            // results tied to a single draw.
            param[661] = values[0][lotteryResultIndex];
            param[668] = values[1][lotteryResultIndex];
            param[749] = values[2][lotteryResultIndex];
            param[750] = values[3][lotteryResultIndex];

            return "";
        }
    }
}
