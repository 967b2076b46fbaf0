/*
 * Looks up the weight row for param[57] and, only when param[26] is 65 with params 128, 20 and 122
 * at 1124, 284 and 1067, draws an index and copies values rows 0 to 3 into param[37], param[146],
 * param[154] and param[162]. Results travel only through param; the string returned is always
 * empty.
 */
namespace SubLotteryMap {
    // db10のS入力はScom入力になっているので、暫定的にこのプログラムを使用する処理から切り剥がす
    // DB11_LoCom
    public class h_zug_hazure_single_tujo_db11_low : MasterClass {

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
            if (param[26] != 65 ||
                param[128] != 1124 ||
                param[20] != 284 ||
                param[122] != 1067
                ) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // A zero in values[0] at the drawn index leaves param[37] at its incoming value, while
            // the other three slots are written even when the entry is zero.
            if (values[0][resultIndex] != 0) { //未指定処理回避
                param[37] = values[0][resultIndex];
            }
            param[146] = values[1][resultIndex];
            param[154] = values[2][resultIndex];
            param[162] = values[3][resultIndex];


            return "";


        }
    }
}
