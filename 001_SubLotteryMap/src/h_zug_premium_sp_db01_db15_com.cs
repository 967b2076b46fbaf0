namespace SubLotteryMap {
    /// <summary>
    /// Premium draw for the sp patterns. The key is param[26], param[73], param[20] and param[35],
    /// and the draw writes the same four slots as h_zug_premium_nml_com.
    /// </summary>
    public class h_zug_premium_sp_db01_db15_com : MasterClass {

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
                int[] lkey = { param[26], param[73], param[20], param[35] };
                key = lkey;
            }

            // Pattern 49 uses the first table set and 69 the second; any other pattern returns
            // without drawing.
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

            // This exclusion runs after the lookup, so a matching row with param[35] = 302 is
            // skipped without a draw.
            if (param[35] == 302) {
                return "";
            }

            weightMap = weightMaps[index];
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            param[122] = values[0][resultIndex];
            param[124] = values[1][resultIndex];
            param[126] = values[2][resultIndex];
            param[128] = values[3][resultIndex];

            return "";
        }
    }
}
