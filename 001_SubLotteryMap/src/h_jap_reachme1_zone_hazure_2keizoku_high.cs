/*
 * Looks up a nine-slot key from param in keys and draws an index from the weight row at that
 * position. It writes that index's values[0] and values[1] entries to param[630] and param[631].
 * All exits return an empty string.
 */
namespace SubLotteryMap {
    public class h_jap_reachme1_zone_hazure_2keizoku_high : MasterClass {

        private int[][] lotteryWeightMap;	// 抽選機で使用する重み

        private int[][] keys;	//抽選時に検索するためのキー
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute) {
                return "";
            }

            var key = new int[]{param[3],param[555],param[41],param[2],param[1],param[554],param[407],param[550],param[1362]};

            // A -1 from the lookup means no row matched, and the method leaves param as it was.
            var keyIdx = IndexOf(keys, key);
            if (keyIdx == -1) {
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
