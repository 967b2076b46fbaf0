/*
 * Uses param[166] alone as the key, draws from the matching weight row and stores values[0] at the
 * drawn index in param[190]. An unmatched key leaves param[190] unchanged.
 */
namespace SubLotteryMap {
    // Jap_Fix_Bottomの修正版
    public class h_zug_jap_fix_bottom_com : MasterClass {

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
                int[] lkey = { param[166] };
                key = lkey;
            }

            // param[166] is written by the db15_jap and jap_before_syoukaku classes, so this
            // lookup sees their result only when run after them.
            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[190] = values[0][resultIndex];

            return "";


        }
    }
}
