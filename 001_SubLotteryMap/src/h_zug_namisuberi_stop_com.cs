/*
 * Keys on param[662] with param[194], draws from the matching weight row and writes values[0] at
 * the drawn index into param[297].
 */
namespace SubLotteryMap {
    public class h_zug_namisuberi_stop_com : MasterClass {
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
                int[] lkey = { param[662], param[194] };
                key = lkey;
            }

            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // Two other namisuberi classes also write param[297], so the last of them to run
            // decides the stored value.
            param[297] = values[0][resultIndex];

            return "";
        }
    }
}
