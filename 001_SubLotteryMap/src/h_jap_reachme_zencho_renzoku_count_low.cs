/*
 * Routes by param[630] to one of two key and weight table pairs, 1494 to the first and 1495 to the
 * second. It looks up a three-slot key headed by param[630], draws an index from the matched
 * weight row and writes values[0] at that index to param[1352]. Other param[630] values, NoExecute
 * or no match leave param unchanged.
 */
namespace SubLotteryMap {
    public class h_jap_reachme_zencho_renzoku_count_low : MasterClass {

        private int[][] lotteryWeightMap1;	// 抽選機で使用する重み

        private int[][] lotteryWeightMap2;	// 抽選機で使用する重み

        private int[][] keys1;	//抽選時に検索するためのキー
        private int[][] keys2;	//抽選時に検索するためのキー
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute) {
                return "";
            }

            var key = new int[]{param[630],param[41],param[1362]};
            int[][] weightMaps;
            int[][] keys;
            // param[630] is both the switch value and key element zero, so keys1 rows begin with
            // 1494 and keys2 rows begin with 1495.
            switch(param[630]){
                case 1494:
                    weightMaps = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 1495:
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

            // Both pairs draw into the same values[0], so every weight row must fit it.
            param[1352] = values[0][idx];

            return "";
        }
    }
}
