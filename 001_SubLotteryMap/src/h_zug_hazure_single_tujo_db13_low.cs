/*
 * Looks up the weight row keyed by param[57] and, only when param[26] is 67 with params 128, 20
 * and 122 at 1124, 284 and 1067, draws an index and copies values rows 0 to 3 into param[37],
 * param[146], param[154] and param[162]. Every path returns an empty string.
 */
namespace SubLotteryMap {
    // db10のS入力はScom入力になっているので、暫定的にこのプログラムを使用する処理から切り剥がす
    // DB13_LoCom
    public class h_zug_hazure_single_tujo_db13_low : MasterClass {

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

            // No match in keys gives -1 from IndexOf, and the method returns before any check or
            // write.
            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }
            if (param[26] != 67 ||
                param[128] != 1124 ||
                param[20] != 284 ||
                param[122] != 1067
                ) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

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
