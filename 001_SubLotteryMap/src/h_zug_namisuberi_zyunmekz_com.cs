/*
 * Pairs param[662] with param[320], draws from the matching weight row and writes values[0] at the
 * drawn index into param[295].
 */
namespace SubLotteryMap {
    //ネズミ枠回数から更新
    public class h_zug_namisuberi_zyunmekz_com : MasterClass {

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
                // param[320] comes from h_zug_jyunme_kuzure_com, so this key reflects that draw
                // only when that class ran first.
                int[] lkey = { param[662], param[320] };
                key = lkey;
            }

            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[295] = values[0][resultIndex];

            return "";
        }
    }
}
