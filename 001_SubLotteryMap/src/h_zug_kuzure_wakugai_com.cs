/*
 * Uses the fixed key {0}, so every call reads the same weight row regardless of param. It draws an
 * index and writes values rows 0 to 2 into param[265], param[267] and param[269]. Without a {0}
 * entry in keys, the method returns without writing.
 */
namespace SubLotteryMap {
    // ネズミ枠外回数計算(COM)
    public class h_zug_kuzure_wakugai_com : MasterClass {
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

            // param[265] feeds the key of h_zug_namisuberi_chamekz_com, which sees this result
            // only if called later.
            param[265] = values[0][resultIndex];
            param[267] = values[1][resultIndex];
            param[269] = values[2][resultIndex];

            return "";
        }
    }
}
