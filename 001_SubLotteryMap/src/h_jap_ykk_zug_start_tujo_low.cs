/*
 * Builds a five-slot key from param, finds its row in keys, and uses the lotteryWeightMap row at
 * that index to pick a column of values for param[684] and param[686].
 */
namespace SubLotteryMap {
    public class h_jap_ykk_zug_start_tujo_low: MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute){ return ""; }

            var key = new int[]{
                param[625],
                param[49],
                param[2],
                param[664],
                param[630],
            };

            var index = IndexOf(keys, key);
            if (index == -1) { return ""; }

            var lotteryWeight = lotteryWeightMap[index];
            var result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // Neither output slot is in the key, so repeated calls on unchanged input search the
            // same row.
            param[684] = values[0][result];
            param[686] = values[1][result];
            return "";
        }
    }
}
