/*
 * Builds a four-slot key from param and finds its row in keys. On a match, the lotteryWeightMap
 * row at the same index picks a column of values, which is written into param[685] and param[687].
 */
namespace SubLotteryMap {
    public class h_jap_ykk_zug_start_nofuryueffect_giji_low: MasterClass
    {
        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;

        public override string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute){ return ""; }

            var key = new int[]{
                param[669],
                param[686],
                param[31],
                param[684],
            };

            var index = IndexOf(keys, key);
            if (index == -1) { return ""; }

            var lotteryWeight = lotteryWeightMap[index];
            var result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // Neither output slot is part of the key, so running this again builds the same key
            // and matches the same row.
            param[685] = values[0][result];
            param[687] = values[1][result];
            return "";
        }
    }
}
