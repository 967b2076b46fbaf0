/*
 * Selects one of 21 weight and key table pairs by param[26], finds the key row equal to
 * {param[26], param[128], param[122]}, draws a column from the weight row at the same position,
 * and copies that column of the shared values table into param[146], param[154] and param[162].
 * Each early exit (NoExecute set, param[26] outside 49 to 69, no matching key) returns an empty
 * string with param unchanged. The draw path also returns an empty string, so callers see the
 * result only through param.
 */
namespace SubLotteryMap {
    /// <summary>
    /// Premium draw for the single patterns, with one table set per param[26] value from 49 to 69
    /// (db01 to db15). All 21 sets share one values table.
    /// </summary>
    public class h_zug_premium_single_db01_db15_com : MasterClass {

        /// <summary>
        /// Weight rows for the case whose param[26] value is the field number plus 48. Row i
        /// belongs to the key in row i of the keys field with the same number.
        /// </summary>
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] lotteryWeightMap5;
        private int[][] lotteryWeightMap6;
        private int[][] lotteryWeightMap7;
        private int[][] lotteryWeightMap8;
        private int[][] lotteryWeightMap9;
        private int[][] lotteryWeightMap10;
        private int[][] lotteryWeightMap11;
        private int[][] lotteryWeightMap12;
        private int[][] lotteryWeightMap13;
        private int[][] lotteryWeightMap14;
        private int[][] lotteryWeightMap15;
        private int[][] lotteryWeightMap16;
        private int[][] lotteryWeightMap17;
        private int[][] lotteryWeightMap18;
        private int[][] lotteryWeightMap19;
        private int[][] lotteryWeightMap20;
        private int[][] lotteryWeightMap21;
        /// <summary>
        /// Key rows of three ints, compared against the key built from param. keysN pairs with
        /// lotteryWeightMapN, so both must keep the same row count and order.
        /// </summary>
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] keys5;
        private int[][] keys6;
        private int[][] keys7;
        private int[][] keys8;
        private int[][] keys9;
        private int[][] keys10;
        private int[][] keys11;
        private int[][] keys12;
        private int[][] keys13;
        private int[][] keys14;
        private int[][] keys15;
        private int[][] keys16;
        private int[][] keys17;
        private int[][] keys18;
        private int[][] keys19;
        private int[][] keys20;
        private int[][] keys21;
        /// <summary>
        /// Shared by all 21 cases. The index drawn from any weight row is used as a column here, so
        /// each values row needs at least as many columns as any weight row can yield.
        /// </summary>
        private int[][] values;

        public override string Lottery(int[] param) {

            // With NoExecute set, the method returns before reading or writing param.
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
                // Field order must match the column order of the keysN rows: param[26], then
                // param[128], then param[122].
                int[] lkey = { param[26], param[128], param[122] };
                key = lkey;
            }

            // param[26] is also the first key field, so each keysN table holds only rows that begin
            // with its own case value.
            switch (param[26]) {
                // Example: param[26] = 55 reaches case 55 and selects lotteryWeightMap7 and keys7,
                // since 55 − 48 = 7. Values 49 to 69 map to tables 1 to 21 in order.
                case 49:
                    weightMaps = lotteryWeightMap1;
                    keys = keys1;
                    break;
                case 50:
                    weightMaps = lotteryWeightMap2;
                    keys = keys2;
                    break;
                case 51:
                    weightMaps = lotteryWeightMap3;
                    keys = keys3;
                    break;
                case 52:
                    weightMaps = lotteryWeightMap4;
                    keys = keys4;
                    break;
                case 53:
                    weightMaps = lotteryWeightMap5;
                    keys = keys5;
                    break;
                case 54:
                    weightMaps = lotteryWeightMap6;
                    keys = keys6;
                    break;
                case 55:
                    weightMaps = lotteryWeightMap7;
                    keys = keys7;
                    break;
                case 56:
                    weightMaps = lotteryWeightMap8;
                    keys = keys8;
                    break;
                case 57:
                    weightMaps = lotteryWeightMap9;
                    keys = keys9;
                    break;
                case 58:
                    weightMaps = lotteryWeightMap10;
                    keys = keys10;
                    break;
                case 59:
                    weightMaps = lotteryWeightMap11;
                    keys = keys11;
                    break;
                case 60:
                    weightMaps = lotteryWeightMap12;
                    keys = keys12;
                    break;
                case 61:
                    weightMaps = lotteryWeightMap13;
                    keys = keys13;
                    break;
                case 62:
                    weightMaps = lotteryWeightMap14;
                    keys = keys14;
                    break;
                case 63:
                    weightMaps = lotteryWeightMap15;
                    keys = keys15;
                    break;
                case 64:
                    weightMaps = lotteryWeightMap16;
                    keys = keys16;
                    break;
                case 65:
                    weightMaps = lotteryWeightMap17;
                    keys = keys17;
                    break;
                case 66:
                    weightMaps = lotteryWeightMap18;
                    keys = keys18;
                    break;
                case 67:
                    weightMaps = lotteryWeightMap19;
                    keys = keys19;
                    break;
                case 68:
                    weightMaps = lotteryWeightMap20;
                    keys = keys20;
                    break;
                case 69:
                    weightMaps = lotteryWeightMap21;
                    keys = keys21;
                    break;
                // Any param[26] below 49 or above 69 returns with param untouched.
                default:
                    return "";
            }

            // -1 means no key row matched. A found index selects the weight row at the same
            // position in the chosen table.
            index = IndexOf(keys, key);
            if (index == -1) {
                return "";
            }

            weightMap = weightMaps[index];
            // The returned index is one column position shared by all three values rows, so the
            // three written slots always come from the same column.
            resultIndex = LotteryManager.GetLotteryResultIdx(weightMap);

            // No zero check here, so a zero in values still overwrites the slot.
            param[146] = values[0][resultIndex];
            param[154] = values[1][resultIndex];
            param[162] = values[2][resultIndex];

            return "";
        }
    }
}
