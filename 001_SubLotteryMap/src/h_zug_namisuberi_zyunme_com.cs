/*
 * Pairs param[662] with param[314], draws from the matching weight row and writes values[0] at the
 * drawn index into param[293].
 */
namespace SubLotteryMap {
    //namisuberi_zyunmehazure
    public class h_zug_namisuberi_zyunme_com : MasterClass {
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
                // param[314] is written by h_zug_jyunme_com, so this key reflects that draw only
                // when that class ran first.
                int[] lkey = { param[662], param[314] };
                key = lkey;
            }

            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[293] = values[0][resultIndex];

            return "";
        }
    }
}
