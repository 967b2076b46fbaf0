/*
 * Uses param[662] and param[248] as a two-part key, draws from the matching weight row and stores
 * values[0] at the drawn index in param[279].
 */
namespace SubLotteryMap {
    public class h_zug_namisuberi_chamea_com : MasterClass {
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
                int[] lkey = { param[662], param[248] };
                key = lkey;
            }

            // An unmatched pair makes IndexOf return -1, and param[279] is left as it was.
            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[279] = values[0][resultIndex];

            return "";
        }
    }
}
