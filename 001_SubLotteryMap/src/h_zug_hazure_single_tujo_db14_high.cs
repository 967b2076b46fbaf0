/*
 * Selects a weight row by param[57], draws a result index and copies values rows 0 to 3 into
 * param[37], param[146], param[154] and param[162]. This happens only when param[26] is 68 and
 * params 128, 20 and 122 equal 1124, 284 and 1067. The return is always an empty string.
 */
namespace SubLotteryMap {
    // db10のS入力はScom入力になっているので、暫定的にこのプログラムを使用する処理から切り剥がす
    // DB14_HiCom
    public class h_zug_hazure_single_tujo_db14_high : MasterClass {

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
            if (param[26] != 68 ||
                param[128] != 1124 ||
                param[20] != 284 ||
                param[122] != 1067
                ) {
                return "";
            }

            // The row index comes from keys, so lotteryWeightMap needs a row for every entry in
            // keys.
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
