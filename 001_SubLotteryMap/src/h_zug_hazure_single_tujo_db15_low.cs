/*
 * Selects a weight row by param[57], draws an index and writes values rows 0 to 2 into param[146],
 * param[154] and param[162]. This happens only when param[26] is 69 and params 128, 20 and 122
 * equal 1124, 284 and 1067. param[37] is not written, and the string returned is always empty.
 */
namespace SubLotteryMap {
    // db10のS入力はScom入力になっているので、暫定的にこのプログラムを使用する処理から切り剥がす
    // DB15_LoCom
    public class h_zug_hazure_single_tujo_db15_low : MasterClass {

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
            if (param[26] != 69 ||
                param[128] != 1124 ||
                param[20] != 284 ||
                param[122] != 1067
                ) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[146] = values[0][resultIndex];
            param[154] = values[1][resultIndex];
            param[162] = values[2][resultIndex];


            return "";


        }
    }
}
