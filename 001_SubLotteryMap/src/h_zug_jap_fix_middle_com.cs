/*
 * Uses param[158] alone as the key, draws from the matching weight row and stores values[0] at the
 * drawn index in param[182]. A key missing from keys leaves param[182] as it was.
 */
namespace SubLotteryMap {
    // jap_fix_middleの修正版
    public class h_zug_jap_fix_middle_com : MasterClass {

        private int[][] lotteryWeightMap;
        private int[][] keys;
        private int[][] values;
        public override string Lottery(int[] param) {
            if (SubLotteryDataManager.NoExecute) {
                return "";
            }

            int[] key;
            int index;
            int[] weightMap;
            int resultIndex;

            {
                int[] lkey = { param[158] };
                key = lkey;
            }

            // param[158] is an output of the db15_jap and jap_before_syoukaku classes, so call
            // order decides which value is looked up.
            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[182] = values[0][resultIndex];

            return "";
        }
    }
}
