/*
 * Keys on param[662] with param[146], draws from the matching weight row and writes values[0] at
 * the drawn index into param[297].
 */
namespace SubLotteryMap {
    public class h_zug_namisuberi_com : MasterClass {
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
                // param[146] is an output of the hazure_single_tujo and premium_double classes, so
                // their order relative to this one decides the row.
                int[] lkey = { param[662], param[146] };
                key = lkey;
            }

            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[297] = values[0][resultIndex];

            return "";
        }
    }
}
