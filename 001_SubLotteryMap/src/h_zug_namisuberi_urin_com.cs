/*
 * Keys on param[662] with param[302], draws from the matching weight row and stores values[0] at
 * the drawn index in param[289].
 */
namespace SubLotteryMap {
    public class h_zug_namisuberi_urin_com : MasterClass {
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
                int[] lkey = { param[662], param[302] };
                key = lkey;
            }

            // A missing pair returns early, and param[289] keeps its prior value.
            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[289] = values[0][resultIndex];

            return "";
        }
    }
}
