/*
 * Looks up a four-slot key starting with param[1371] in keys. Unless one of three param conditions
 * holds, it draws a column from the matching weight row and writes its three values to param[775],
 * param[631] and param[776].
 */
namespace SubLotteryMap {
    public class h_jap_ykk_zug_stop_on_reach_with_slip_reach_previous_one_high: MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute){ return ""; }

            var key = new int[]{
                param[1371],
                param[2],
                param[662],
                param[83],
            };

            var index = IndexOf(keys, key);
            if (index == -1) { return ""; }

            // This exclusion is tested only after a successful lookup. Any one of the three
            // equalities ends the call with no draw and no writes.
            if (param[124] == 1120 || param[632] == 1752 || param[41] == 300){ return ""; }

            var lotteryWeight = lotteryWeightMap[index];
            var result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // Each of the three values rows must have an entry at the drawn index.
            param[775] = values[0][result];
            param[631] = values[1][result];
            param[776] = values[2][result];
            return "";
        }
    }
}
