/*
 * Keys on param[26] and param[122] and skips the draw when param[1215] is 2999. Otherwise it
 * writes values rows 0 to 3 into param[122], param[124], param[126] and param[128].
 */
namespace SubLotteryMap {
    public class h_zug_premium_kyuumi_henkan_com : MasterClass {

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
                int[] lkey = { param[26], param[122] };
                key = lkey;
            }

            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            if (param[1215] == 2999) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // param[122] is part of this method's own key, so a second call uses the replaced
            // value and may land on another row or none.
            param[122] = values[0][resultIndex];
            param[124] = values[1][resultIndex];
            param[126] = values[2][resultIndex];
            param[128] = values[3][resultIndex];

            return "";


        }
    }
}
