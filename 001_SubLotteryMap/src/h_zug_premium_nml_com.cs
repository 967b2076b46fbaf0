/*
 * Keys on param[20], param[35] and param[26], draws from the matching weight row and writes values
 * rows 0 to 3 into param[122], param[124], param[126] and param[128].
 */
namespace SubLotteryMap {
    // premiumanime1movieデータベース / Premium_Nml_com
    public class h_zug_premium_nml_com : MasterClass {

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
                int[] lkey = { param[20], param[35], param[26] };
                key = lkey;
            }

            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = lotteryWeightMap[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // The hazure_single_tujo guards compare param[122] with 1067 and param[128] with 1124,
            // and kyuumi_henkan keys on param[122], so those classes depend on what is drawn here.
            param[122] = values[0][resultIndex];
            param[124] = values[1][resultIndex];
            param[126] = values[2][resultIndex];
            param[128] = values[3][resultIndex];

            return "";
        }
    }
}
