/*
 * Chooses a key table and weight table by param[26]: 49 selects keys1 with lotteryWeightMap1, 69
 * selects keys2 with lotteryWeightMap2, and any other value returns at once. The key param[26],
 * param[128], param[122] is looked up in the chosen keys, a draw is made from the matching row,
 * and values rows 0 to 2 go to param[146], param[154] and param[162].
 */
namespace SubLotteryMap {
    // Premium 遊技樓と飛燕は別々に抽選する処理（当たり番号参照でどちらが当たりかを判定させる処理）
    public class h_zug_premium_double_db01_db15_com : MasterClass {

        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] values;

        public override string Lottery(int[] param) {

            if (SubLotteryDataManager.NoExecute) {
                return "";
            }

            int[] key;
            int[][] weightMaps;
            int[][] keys;
            int index;
            int[] weightMap;
            int resultIndex;

            {
                int[] lkey = { param[26], param[128], param[122] };
                key = lkey;
            }

            switch (param[26]) {
                    case 49:
                    weightMaps = lotteryWeightMap1;
                    keys = keys1;
                    break;
                    case 69:
                    weightMaps = lotteryWeightMap2;
                    keys = keys2;
                    break;
                default:
                    return "";
            }

            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = weightMaps[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // Both weight tables index the same values, so each row of values must be long enough
            // for the largest index either table can yield.
            param[146] = values[0][resultIndex];
            param[154] = values[1][resultIndex];
            param[162] = values[2][resultIndex];


            return "";


        }
    }
}
