/*
 * Draws one entry into param[704]. It matches five param slots against keys and runs the lottery
 * on the weight row at the same position. Every path returns an empty string, so param is the only
 * output. NoExecute or a missing key leaves param unchanged.
 */
namespace SubLotteryMap {
    public class h_jap_makiezone_sakiyomi_copy_from_togai3before_zug_stop_low : MasterClass {

        private int[][] lotteryWeightMap;	// 抽選機で使用する重み

        private int[][] keys;	//抽選時に検索するためのキー
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute) {
                return "";
            }

            var key = new int[]{param[4],param[665],param[2],param[1],param[617]};

            var keyIdx = IndexOf(keys, key);
            if (keyIdx == -1) {
                return "";
            }
            var weightMap = lotteryWeightMap[keyIdx];

            // idx is used only against values[0], so each weight row must be no longer than that
            // column.
            var idx = LotteryManager.GetLotteryResultIdx(weightMap);

            param[704] = values[0][idx];

            return "";
        }
    }
}
