/*
 * Draws one column index from the weight row matched by param[644] alone. It then copies that
 * column of four value rows into param[661], param[668], param[749] and param[750].
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_noykk_settings_group_a_high : MasterClass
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

            // All four writes share lotteryResultIndex. values therefore needs at least four rows,
            // each with a column for every index the draw can return.
            param[661] = values[0][lotteryResultIndex];
            param[668] = values[1][lotteryResultIndex];
            param[749] = values[2][lotteryResultIndex];
            param[750] = values[3][lotteryResultIndex];

            return "";
        }
    }
}
