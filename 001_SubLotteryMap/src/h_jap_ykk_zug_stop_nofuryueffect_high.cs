/*
 * Matches param[670], param[776] and param[775] against keys. The weight row at that index picks
 * one column, and its three values are written to param[775], param[631] and param[776].
 */
namespace SubLotteryMap {
    public class h_jap_ykk_zug_stop_nofuryueffect_high: MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute){ return ""; }

            var key = new int[]{
                param[670],
                param[776],
                param[775],
            };

            var index = IndexOf(keys, key);
            if (index == -1) { return ""; }

            var lotteryWeight = lotteryWeightMap[index];
            var result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // Two outputs replace key slots, so the same call made again may find another row or
            // none.
            param[775] = values[0][result];
            param[631] = values[1][result];
            param[776] = values[2][result];
            return "";
        }
    }
}
