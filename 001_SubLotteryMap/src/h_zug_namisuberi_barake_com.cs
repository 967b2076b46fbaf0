/*
 * Pairs param[662] with param[89] as the key, draws from the matching weight row and writes
 * values[0] at the drawn index into param[277].
 */
namespace SubLotteryMap {
    public class h_zug_namisuberi_barake_com : MasterClass {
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
                int[] lkey = { param[662], param[89] };
                key = lkey;
            }

            // When the pair is absent from keys, the method returns and param[277] keeps its prior
            // value.
            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[277] = values[0][resultIndex];

            return "";
        }
    }
}
