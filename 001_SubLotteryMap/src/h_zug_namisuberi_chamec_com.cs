/*
 * Uses param[662] and param[260] as a two-part key, draws from the matching weight row and writes
 * values[0] at the drawn index into param[283].
 */
namespace SubLotteryMap {
    public class h_zug_namisuberi_chamec_com : MasterClass {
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
                int[] lkey = { param[662], param[260] };
                key = lkey;
            }

            // If keys holds no matching pair, the method returns before drawing.
            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[283] = values[0][resultIndex];

            return "";
        }
    }
}
