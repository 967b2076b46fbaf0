/*
 * Looks up the weight row for param[61] and, only when param[26] is 69, param[132] is 1124,
 * param[20] is 284 and param[122] is 1067, draws an index and copies values rows 0 to 2 into
 * param[150], param[158] and param[166]. Every path returns an empty string.
 */
namespace SubLotteryMap {
    // db15のS入力はScom入力になっているので、暫定的にこのプログラムを使用する処理から切り剥がす
    // DB15_JapLowCom
    public class h_zug_hazure_single_tujo_db15_jap_low : MasterClass {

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
                int[] lkey = { param[61] };
                key = lkey;
            }

            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }
            // The second condition tests param[132], matching the param[61] key, unlike the
            // param[128] test in the non-jap variants.
            if (param[26] != 69 ||
                param[132] != 1124 ||
                param[20] != 284 ||
                param[122] != 1067
                ) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[150] = values[0][resultIndex];
            param[158] = values[1][resultIndex];
            param[166] = values[2][resultIndex];


            return "";
        }
    }
}
