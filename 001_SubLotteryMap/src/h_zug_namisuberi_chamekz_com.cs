/*
 * Keys on param[662] with param[265], draws from the matching weight row and writes values[0] at
 * the drawn index into param[285].
 */
namespace SubLotteryMap {
    public class h_zug_namisuberi_chamekz_com : MasterClass {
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
                // param[265] comes from h_zug_kuzure_wakugai_com, so this key reflects that draw
                // only when that class ran first.
                int[] lkey = { param[662], param[265] };
                key = lkey;
            }

            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[285] = values[0][resultIndex];

            return "";
        }
    }
}
