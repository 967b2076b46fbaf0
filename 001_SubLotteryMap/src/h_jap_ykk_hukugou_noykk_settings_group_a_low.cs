/*
 * Draws a single column index from the weight row matched by param[644]. That column of values[0]
 * to values[3] then goes to param[661], param[668], param[749] and param[750].
 */
namespace SubLotteryMap
{
    public class h_jap_ykk_hukugou_noykk_settings_group_a_low : MasterClass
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

            // If values had fewer than four rows, the later writes would throw an index error
            // after the earlier writes had already changed param.
            param[661] = values[0][lotteryResultIndex];
            param[668] = values[1][lotteryResultIndex];
            param[749] = values[2][lotteryResultIndex];
            param[750] = values[3][lotteryResultIndex];

            return "";
        }
    }
}
