/*
 * Writes a drawn value from values[0] to param[1352] only when param[630] is one of nine listed
 * values. The lookup key is the constant {0}, so the same weight row is used on every call that
 * gets this far.
 */
namespace SubLotteryMap {
    public class h_jap_reachme_zencho_renzoku_count_noreachme_low : MasterClass {

        private int[][] lotteryWeightMap;	// 抽選機で使用する重み

        private int[][] keys;	//抽選時に検索するためのキー
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute) {
                return "";
            }

            // Because this key never depends on param, keys must contain a {0} row or the method
            // always returns before its param[630] check.
            var key = new int[]{0};

            var keyIdx = IndexOf(keys, key);
            if (keyIdx == -1) {
                return "";
            }

            // Any param[630] outside the list, such as 1393 or 1494, returns without drawing.
            if (param[630] != 1388 && param[630] != 1389 && param[630] != 1390 && param[630] != 1391 && param[630] != 1392 && param[630] != 1394 && param[630] != 1395 && param[630] != 1396 && param[630] != 1397) {
                return "";
            }

            var weightMap = lotteryWeightMap[keyIdx];

            var idx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[1352] = values[0][idx];

            return "";
        }
    }
}
