/*
 * Draws a value into param[407] from a three-slot key lookup. It draws only when param[554] is
 * 1481 or 1482 and param[630] is not 1388. It always returns an empty string.
 */
namespace SubLotteryMap {
    public class h_jap_reachme_zencho_renzoku_chame_judge_low : MasterClass {

        private int[][] lotteryWeightMap;	// 抽選機で使用する重み

        private int[][] keys;	//抽選時に検索するためのキー
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute) {
                return "";
            }

            var key = new int[]{param[41],param[2],param[1]};

            var keyIdx = IndexOf(keys, key);
            if (keyIdx == -1) {
                return "";
            }

            // && binds tighter than ||, so this exits when param[554] is neither 1481 nor 1482, or
            // when param[630] is 1388. For example, param[554] 1481 with param[630] 1388 exits.
            // The check runs after the lookup, so an unmatched key exits first either way.
            if (param[554] != 1481 && param[554] != 1482 || param[630] == 1388) {
                return "";
            }

            var weightMap = lotteryWeightMap[keyIdx];

            var idx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[407] = values[0][idx];

            return "";
        }
    }
}
