/*
 * Searches keys for the tuple param[641], param[664], param[2], param[83]. On a match, it draws a
 * column from the weight row at the same index and copies that column of values into param[684]
 * and param[686].
 */
namespace SubLotteryMap {
    public class h_jap_ykk_zug_start_with_premium_jitan: MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute){ return ""; }

            var key = new int[]{
                param[641],
                param[664],
                param[2],
                param[83],
            };

            var index = IndexOf(keys, key);
            if (index == -1) { return ""; }

            var lotteryWeight = lotteryWeightMap[index];
            var result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // If no row matched, the method has already returned and these slots keep their old
            // values.
            param[684] = values[0][result];
            param[686] = values[1][result];
            return "";
        }
    }
}
