/*
 * Builds a six-part key from param[67], param[132], param[20], param[150], param[158] and
 * param[166]. It draws from the weight row whose key matches and overwrites param[150], param[158]
 * and param[166] with values rows 0 to 2 at the drawn index. The returned string is always empty.
 */
namespace SubLotteryMap {
    //JapBefore_Syoukaku_Double_Com
    // 二つのそうかくをランダムに抽選して、小さい値を取る
    public class h_zug_jap_before_syoukaku_double_com : MasterClass {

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

            // These three slots are also key parts, so a second call after a draw builds a
            // different key and may match another row or none.
            param[150] = values[0][resultIndex];
            param[158] = values[1][resultIndex];
            param[166] = values[2][resultIndex];

            return "";


        }
    }
}
