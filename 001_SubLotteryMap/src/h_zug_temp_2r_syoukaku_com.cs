/*
 * Selects one of five weight and key table pairs by the current param[146], finds the key row
 * equal to {param[146], param[122], param[57]}, draws a column from the matching weight row, and
 * writes that column into param[128], param[146], param[154] and param[162]. The key array is
 * built before the draw, so the lookup uses the old param[146] even though the draw then replaces
 * it.
 */
namespace SubLotteryMap
{
    /// <summary>
    /// This rule picks one of five table pairs by param[146], which is also the first key field and
    /// is overwritten by the draw. The table number follows the case, not the value.
    /// </summary>
    public class h_zug_temp_2r_syoukaku_com : MasterClass
    {
        // 参照
        private int[][] lotteryWeightMap1;
        private int[][] lotteryWeightMap2;
        private int[][] lotteryWeightMap3;
        private int[][] lotteryWeightMap4;
        private int[][] lotteryWeightMap5;
        private int[][] keys1;
        private int[][] keys2;
        private int[][] keys3;
        private int[][] keys4;
        private int[][] keys5;
        private int[][] values;
        
        override public string Lottery(int[] param)
        {
            if (SubLotteryDataManager.NoExecute)
            {
                return "";
            }
            int[] keysElement;
            {
                keysElement = new int[]{
                    param[146],
                    param[122],
                    param[57],
                };
            }
            int[][] lotteryMap;
            int[][] keysMap;
            // A value outside the five cases returns with nothing written.
            switch (param[146]) {
                // Example: 979 selects table 1 and 967 selects table 4. The cases are not in
                // numeric order, so match them by value when editing.
                case 967:
                    lotteryMap = lotteryWeightMap4;
                    keysMap = keys4;
                    break;
                case 971:
                    lotteryMap = lotteryWeightMap3;
                    keysMap = keys3;
                    break;
                case 979:
                    lotteryMap = lotteryWeightMap1;
                    keysMap = keys1;
                    break;
                case 975:
                    lotteryMap = lotteryWeightMap2;
                    keysMap = keys2;
                    break;
                case 989:
                    lotteryMap = lotteryWeightMap5;
                    keysMap = keys5;
                    break;
                default:
                    return "";
            }
            // -1 means no row matched. A found index selects the weight row at the same position
            // in the chosen table.
            int keyIdx = IndexOf(keysMap, keysElement);
            if (keyIdx == -1)
            {
                return "";
            }

            int[] weightList = lotteryMap[keyIdx];
            int cookIdx = LotteryManager.GetLotteryResultIdx(weightList);
            param[128] = values[0][cookIdx];
            // Writing param[146] changes what the switch reads on a later call, so a repeat call
            // can select another table or return early.
            param[146] = values[1][cookIdx];
            param[154] = values[2][cookIdx];
            param[162] = values[3][cookIdx];
            return "";
        }
    }
}
