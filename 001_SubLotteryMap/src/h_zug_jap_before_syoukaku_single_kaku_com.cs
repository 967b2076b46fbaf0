/*
 * Forms the same six-part key from param[67], param[132], param[20], param[150], param[158] and
 * param[166]. It draws from the matching weight row and writes values rows 0 to 3 into param[150],
 * param[158], param[166] and param[132]. A key with no entry in keys leaves all of them unchanged.
 */
namespace SubLotteryMap {
    // ランダムにそうかくの抽選をして値を確定させるだけのプログラム
    // WITCH演出における値取得用
    public class h_zug_jap_before_syoukaku_single_kaku_com : MasterClass {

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
                int[] lkey = {
                                 param[67],
                                 param[132],
                                 param[20],
                                 param[150],
                                 param[158],
                                 param[166]
                             };
                key = lkey;
            }

            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);
            param[150] = values[0][resultIndex];
            param[158] = values[1][resultIndex];
            param[166] = values[2][resultIndex];

            // param[132] is both a key part and an output, so this write changes the key a later
            // call builds and the value the db15_jap guards compare with 1124.
            param[132] = values[3][resultIndex];

            return "";


        }
    }
}
