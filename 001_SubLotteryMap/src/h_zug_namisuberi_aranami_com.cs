/*
 * Pairs param[662] with param[150] as the key, draws from the matching weight row and writes
 * values[0] at the drawn index into param[297].
 */
namespace SubLotteryMap {
    public class h_zug_namisuberi_aranami_com :MasterClass {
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
                int[] lkey = { param[662],param[150] };
                key = lkey;
            }

            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // h_zug_namisuberi_com and h_zug_namisuberi_stop_com also write param[297], so
            // whichever of the three runs last decides its value.
            param[297] = values[0][resultIndex];

            return "";
        }
    }
}
