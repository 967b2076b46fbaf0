/*
 * Finds a five-slot key in keys and then requires param[554] to be 1481 or 1482. Only then does it
 * draw an index from the matched weight row and write values[0] and values[1] at that index to
 * param[630] and param[631]. Every path returns an empty string.
 */
namespace SubLotteryMap {
    public class h_jap_reachme_zone_deme_kyoutu_jitan : MasterClass {

        private int[][] lotteryWeightMap;	// 抽選機で使用する重み

        private int[][] keys;	//抽選時に検索するためのキー
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute) {
                return "";
            }

            var key = new int[]{param[41],param[2],param[1],param[407],param[1362]};

            var keyIdx = IndexOf(keys, key);
            if (keyIdx == -1) {
                return "";
            }

            // This gate runs after the lookup, so a matched key with param[554] of, say, 1480
            // still writes nothing.
            if (param[554] != 1481 && param[554] != 1482) {
                return "";
            }

            var weightMap = lotteryWeightMap[keyIdx];

            var idx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[630] = values[0][idx];
            param[631] = values[1][idx];

            return "";
        }
    }
}
