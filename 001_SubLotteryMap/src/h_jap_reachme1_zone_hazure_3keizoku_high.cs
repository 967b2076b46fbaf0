/*
 * Selects a key and weight table pair by param[3], where 7 selects the first pair and 8 the
 * second. It searches that pair's keys for the nine-slot key, draws an index from the matched
 * weight row and writes values[0] and values[1] at that index to param[630] and param[631]. Any
 * early exit leaves param untouched, and every exit returns an empty string.
 */
namespace SubLotteryMap {
    public class h_jap_reachme1_zone_hazure_3keizoku_high : MasterClass {

        private int[][] lotteryWeightMap1;	// 抽選機で使用する重み

        private int[][] lotteryWeightMap2;	// 抽選機で使用する重み

        private int[][] keys1;	//抽選時に検索するためのキー
        private int[][] keys2;	//抽選時に検索するためのキー
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute) {
                return "";
            }

            var key = new int[]{param[3],param[555],param[41],param[2],param[1],param[554],param[407],param[550],param[1362]};
            int[][] weightMaps;
            int[][] keys;
            // The first key element repeats param[3], so rows in keys1 only match with 7 and rows
            // in keys2 only match with 8.
            switch(param[3]){
                case 7:
                    weightMaps = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 8:
                    weightMaps = lotteryWeightMap2;
                    keys = keys2;
                    break;
                default:
                    return "";
            }

            var keyIdx = IndexOf(keys, key);
            if (keyIdx == -1) {
                return "";
            }

            var weightMap = weightMaps[keyIdx];

            var idx = LotteryManager.GetLotteryResultIdx(weightMap);

            // values is shared by both pairs, so either weight table's row length must fit
            // values[0] and values[1].
            param[630] = values[0][idx];
            param[631] = values[1][idx];

            return "";
        }
    }
}
