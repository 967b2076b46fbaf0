/*
 * Uses param[662] and param[254] as a two-part key, draws from the matching weight row and stores
 * values[0] at the drawn index in param[281].
 */
namespace SubLotteryMap {
    public class h_zug_namisuberi_chameb_com : MasterClass {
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
                int[] lkey = { param[662], param[254] };
                key = lkey;
            }

            // A pair not found in keys ends the call with param[281] unchanged.
            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[281] = values[0][resultIndex];

            return "";
        }
    }
}
