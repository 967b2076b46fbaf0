/*
 * The key is the constant {0}, so every call looks up the same weight row and the outcome depends
 * only on the draw, not on param. The result goes to param[271], param[273] and param[275]; keys
 * must contain {0} or nothing is written.
 */
namespace SubLotteryMap {
    // ネズミ枠外回数計算(非COM)
    public class h_zug_kuzure_not_wakugai_com : MasterClass {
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
                int[] lkey = { 0 };
                key = lkey;
            }

            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // param[271] is the second key part of h_zug_namisuberi_chamekz2_com.
            param[271] = values[0][resultIndex];
            param[273] = values[1][resultIndex];
            param[275] = values[2][resultIndex];

            return "";
        }
    }
}
