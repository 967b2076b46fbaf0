/*
 * Selects a weight row by param[57], draws an index and writes values rows 0 to 2 into param[146],
 * param[154] and param[162]. This happens only when param[26] is 69 and params 128, 20 and 122
 * hold 1124, 284 and 1067. Unlike the db10 to db14 classes, no row goes to param[37], so that slot
 * is never touched. The string returned is always empty.
 */
namespace SubLotteryMap {
    // db15のS入力はScom入力になっているので、暫定的にこのプログラムを使用する処理から切り剥がす
    // DB15_HiCom
    public class h_zug_hazure_single_tujo_db15_high : MasterClass {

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
