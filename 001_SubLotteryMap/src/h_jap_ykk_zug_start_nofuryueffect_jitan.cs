/*
 * Matches param[669], param[686] and param[684] against keys. The weight row at the matched index
 * picks a column, whose values are written back into param[684] and param[686].
 */
namespace SubLotteryMap {
    public class h_jap_ykk_zug_start_nofuryueffect_jitan: MasterClass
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
                param[684],
            };

            var index = IndexOf(keys, key);
            if (index == -1) { return ""; }

            var lotteryWeight = lotteryWeightMap[index];
            var result = LotteryManager.GetLotteryResultIdx(lotteryWeight);

            // Both writes overwrite slots the key was built from, so a second call can match a
            // different row or none.
            param[684] = values[0][result];
            param[686] = values[1][result];
            return "";
        }
    }
}
