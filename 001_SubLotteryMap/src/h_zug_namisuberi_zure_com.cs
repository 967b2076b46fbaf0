/*
 * Keys on param[662] with param[308], draws from the matching weight row and stores values[0] at
 * the drawn index in param[291].
 */
namespace SubLotteryMap {
    public class h_zug_namisuberi_zure_com : MasterClass {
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
                int[] lkey = { param[662], param[308] };
                key = lkey;
            }

            // If the pair is not in keys, the method returns and param[291] is left alone.
            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[291] = values[0][resultIndex];

            return "";
        }
    }
}
