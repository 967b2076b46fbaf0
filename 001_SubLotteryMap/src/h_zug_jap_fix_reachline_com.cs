/*
 * Uses param[132] as the key, draws from the matching weight row and writes values[0] at the drawn
 * index into param[142]. If param[132] has no entry in keys, nothing is written.
 */
namespace SubLotteryMap {
    // リーチラインのハズレ目種別を確定させる
    public class h_zug_jap_fix_reachline_com : MasterClass {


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
                int[] lkey = { param[132] };
                key = lkey;
            }

            // h_zug_jap_before_syoukaku_single_kaku_com overwrites param[132], so running it first
            // changes the row chosen here.
            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[142] = values[0][resultIndex];

            return "";
        }
    }
}
