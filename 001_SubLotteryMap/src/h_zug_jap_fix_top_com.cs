/*
 * Uses param[150] as the key, draws from the matching weight row and writes values[0] at the drawn
 * index into param[174]. An unmatched key returns early and leaves param[174] unchanged.
 */
namespace SubLotteryMap {
    //JapFix_TopのCom版。左結果制限はかけない。
    public class h_zug_jap_fix_top_com : MasterClass {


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
                int[] lkey = { param[150] };
                key = lkey;
            }

            // param[150] is set by the db15_jap and jap_before_syoukaku classes, so the row chosen
            // here depends on whether they ran first.
            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[174] = values[0][resultIndex];

            return "";
        }
    }
}
