/*
 * Keys on param[57], draws from the matching weight row and writes values rows 0 to 2 into
 * param[314], param[316] and param[318]. The returned string is always empty.
 */
namespace SubLotteryMap {
    public class h_zug_jyunme_com : MasterClass {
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
                int[] lkey = { param[57] };
                key = lkey;
            }

            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // h_zug_namisuberi_zyunme_com uses param[314] as its second key part, so it sees this
            // draw only when called afterwards.
            param[314] = values[0][resultIndex];
            param[316] = values[1][resultIndex];
            param[318] = values[2][resultIndex];

            return "";
        }
    }
}
